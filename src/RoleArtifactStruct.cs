/*
 * Holds an artifact's ID, rank and twelve signet entries.
 */
using UnityEngine;
using System;

public class RoleArtifactStruct
{
    //角色神器ID
	public UInt16 artifactID;

    //角色神器阶数
    public UInt16 artifactRank;

    //各个技能符印数组
    public ArtifactSignetStruct[] signetList = new ArtifactSignetStruct[12]; 

    public RoleArtifactStruct()
    {
        //角色各个技能符印数组初始化
        for (int i = 0; i < 12; ++i)
        {
            // Every slot gets an instance, so signetList has no null entries.
            signetList[i] = new ArtifactSignetStruct();
        }
    }

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 2 + 2, plus twelve times the signet size.
		return (UInt16)(sizeof(UInt16)+ sizeof(UInt16)+ (UInt16)(12 * ArtifactSignetStruct.GetMsgLen())); 
	}
}
