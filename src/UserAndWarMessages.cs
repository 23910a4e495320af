/*
 * Defines protobuf-net message contracts for a user record, a user list, a war identifier and a
 * batch of battle entries. The classes hold no logic, so their wire format depends only on the
 * ProtoMember tag numbers.
 */
using ProtoBuf;
using System;

[ProtoBuf.ProtoContract]
public class UserInfo
{
    /// <summary>
    /// Encoded data identifies each value by its tag number, not its property name. Renumbering or
    /// reusing a tag breaks reading of data written with the old numbering.
    /// </summary>
    [ProtoBuf.ProtoMember(1)]
    public long id { get; set; }

    [ProtoBuf.ProtoMember(2)]
    public string name { get; set; }

    [ProtoBuf.ProtoMember(3)]
    public long allianceID { get; set; }

    [ProtoBuf.ProtoMember(4)]
    public long battleRank { get; set; }

    [ProtoBuf.ProtoMember(5)]
    public string allianceName { get; set; }

    [ProtoBuf.ProtoMember(6)]
    public long shieldEndTimeTicks { get; set; }

    [ProtoBuf.ProtoMember(7)]
    public long level { get; set; }

    /// <summary>
    /// The blank line does not detach this attribute, which still applies to allianceStatus.
    /// </summary>
    [ProtoBuf.ProtoMember(8)]

    public byte allianceStatus { get; set; }
    
    [ProtoBuf.ProtoMember(9)]
    public string countryID { get; set; }

    [ProtoBuf.ProtoMember(10)]
    public bool isWarMaster { get; set; }

    [ProtoBuf.ProtoMember(11)]
    public int previousScheduledWarId { get; set; }
}

[ProtoBuf.ProtoContract]
public class UserList
{
    [ProtoBuf.ProtoMember(1)]
    public string users { get; set; }
}

[ProtoBuf.ProtoContract]
public class WarInfo
{
    [ProtoBuf.ProtoMember(1)]
    public int warId { get; set; }
}

/// <summary>
/// Each column is a separate array serialized under its own tag, and nothing here keeps the arrays
/// the same length.
/// </summary>
[ProtoBuf.ProtoContract]
public class WarBattleArray
{
    [ProtoBuf.ProtoMember(1)]
    public Int64[] WarID;
    [ProtoBuf.ProtoMember(2)]
    public DateTime[] timestamp;
    [ProtoBuf.ProtoMember(3)]
    public Int64[] player1;
    [ProtoBuf.ProtoMember(4)]
    public Int64[] player2;
    [ProtoBuf.ProtoMember(5)]
    public string[] player1Name;
    [ProtoBuf.ProtoMember(6)]
    public string[] player2Name;
    [ProtoBuf.ProtoMember(7)]
    public int[] winner;
    [ProtoBuf.ProtoMember(8)]
    public int[] attacker;
    [ProtoBuf.ProtoMember(9)]
    public int[] resultPoints;
    [ProtoBuf.ProtoMember(10)]
    public int[] player1Rank;
    [ProtoBuf.ProtoMember(11)]
    public int[] player2Rank;
}
