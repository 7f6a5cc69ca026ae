/*
 * Renames its GameObject from an integer index, either as the bare number or as the number
 * appended in two digits to a prefix.
 */
using System;
using UnityEngine;

public class UIIndex : MonoBehaviour
{
    public Transform mTrans;

    //有些creator传的是String
    public string indexStr = string.Empty;

    protected int mIndex;
    public int Index
    {
        get { return mIndex; }
        set
        {
            mIndex = value;
            // With indexStr "row" and index 7 the name becomes "row07".
            mTrans.name = string.IsNullOrEmpty(indexStr) ? mIndex.ToString() : string.Format(indexStr + "{0:D2}", mIndex);
        }
    }

    protected virtual void Awake()
    {
        mTrans = this.transform;
    }
}
