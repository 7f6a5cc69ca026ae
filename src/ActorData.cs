/*
 * Holds one actor's combat state: stats, per-slot skill cooldowns and behaviour flags. Setters
 * enforce small rules: HP never drops below zero, Meditation is clamped to 0..1, writing AddScale
 * raises ScaleDirty, and entering rage zeroes every cooldown. Reset, run by the constructor,
 * restores the flags, scale and enemy, but leaves numeric stats and cooldowns as they are. Update
 * has to be called every frame for the cooldowns to count down.
 */
using UnityEngine;

public class ActorData
{
    public uint[] SkillSlots = new uint[10];
    /// <summary>
    /// Seconds left on each of the ten slots' cooldowns; Update lowers them and rage entry zeroes
    /// them.
    /// </summary>
    public float[] SkillCD = new float[10];

    public ActorData()
    {
        Reset();
    }

    public int Level
    {
        get;
        set;
    }

    private int m_HP;
    public int HP
    {
        get { return m_HP; }
        set
        {
            // Negative values are stored as zero, so setting -5 gives 0; nothing here caps HP at
            // MaxHP.
            if (value < 0)
                m_HP = 0;
            else
                m_HP = value;
        }
    }

    public int MaxHP
    {
        get;
        set;
    }

    public int MP
    {
        get { return _mp; }
        set { _mp = value; }
    }

    public int MaxMP
    {
        get { return _maxmp; }
        set { _maxmp = value; }
    }

    public int HPRecover
    {
        get;
        set;
    }

    public int MPRecover
    {
        get;
        set;
    }

    public int Exp
    {
        get;
        set;
    }

    public int MaxExp
    {
        get;
        set;
    }

    private int _rage;
    public int Rage
    {
        get { return _rage; }
        set { _rage = value; }
    }

    public float RageCountDown
    {
        get;
        set;
    }

    public float RageTotalTime
    {
        get;
        set;
    }

    public float Speed
    {
        get;
        set;
    }

    private float m_bAddScale;
    public float AddScale
    {
        get { return m_bAddScale; }
        set
        {
            m_bAddScale = value;
            // Any write raises the flag, even one that keeps the same value; within this class
            // only Reset lowers it again.
            ScaleDirty = true;
        }
    }
  
    public int TeamID
    {
        get;
        set;
    }

    public float ReboundFactor
    {
        get;
        set;
    }

    public float DamageToHPFactor
    {
        get;
        set;
    }

    private float m_fMediation;
    public float Meditation
    {
        get { return m_fMediation; }
        // Setting 1.5 stores 1, and setting -0.2 stores 0.
        set { m_fMediation = Mathf.Clamp(value, 0, 1.0f); }
    }
    public bool ScaleDirty
    {
        get;
        set;
    }
    public bool CanNormalAttack
    {
        get;
        set;
    }

    public bool CanUseSkill
    {
        get;
        set;
    }

    public bool CanCure
    {
        get;
        set;
    }

    public bool CanMove
    {
        get;
        set;
    }

    public bool CanRebound
    {
        get;
        set;
    }

    public bool Resistance
    {
        get;
        set;
    }

    public bool Immortal
    {
        get;
        set;
    }

    public bool God
    {
        get;
        set;
    }

    public bool AlwaysGod
    {
        get;
        set;
    }

    public bool DamageToHP
    {
        get;
        set;
    }

    public bool Sneak
    {
        get;
        set;
    }

    private bool m_bInRage;
    public bool InRage
    {
        get { return m_bInRage; }
        set
        {
            m_bInRage = value;
            // Only a true value clears cooldowns; setting false leaves them untouched.
            if (m_bInRage)
            {
                _ClearSkillCD();//进入怒气时技能都可以放了
            }
        }
    }
    public bool InDodge
    {
        get;
        set;
    }

    public Actor Enemy
    {
        get;
        set;
    }

    private int _mp;
    private int _maxmp;
    public void ClearSkillCD()
    {
        for (int i = 0; i < SkillCD.Length; i++)
            SkillCD[i] = 0.0f;
    }

    public void Reset()
    {
        CanNormalAttack = true;
        CanUseSkill = true;
        CanCure = true;
        CanMove = true;
        CanRebound = false;
        Resistance = false;
        Immortal = false;
        InRage = false;
        God = false;
        AlwaysGod = false;
        DamageToHP = false;
        Sneak = false;
        InDodge = false;
        // Writes the field directly, so resetting the scale does not go through the setter and
        // raise ScaleDirty.
        m_bAddScale = 0f;
        ScaleDirty = false;
        m_bInRage = false;
        Enemy = null;
    }

    private void _ClearSkillCD()
    {
        for (int i = 0; i < SkillCD.Length; i++)
            SkillCD[i] = 0.0f;
    }

    /// <summary>
    /// Only positive cooldowns are lowered, so a slot can end slightly below zero: 0.1 with a 0.2 s
    /// frame becomes -0.1, and it then stays there.
    /// </summary>
    public void Update()
    {
        for (int i = 0; i < SkillCD.Length; i++)
        {
            if (SkillCD[i] > 0.0f)
            {
                SkillCD[i] -= Time.deltaTime;
            }
        }
    }
}
