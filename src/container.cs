/*
 * Declares the protobuf-net contracts that the program serializes: each class is a property bag
 * whose ProtoMember numbers fix the field tags written to and read from the binary form. Most
 * classes pair a parameterless constructor, which protobuf-net uses to create an instance before
 * filling its properties, with a convenience constructor that sets some or all members. Only
 * Container, ChatMessage and AllianceChatMessage carry code of their own, a text form from
 * ToString, and ChatMessage can also be built by parsing comma-separated text. Several classes
 * repeat another's tag layout and add higher tags, so bytes written for one can be read as the
 * other.
 */
using System;

using ProtoBuf;

/// <summary>
/// Holds three separate repeated fields; nothing here ties their lengths together, so any code
/// pairing name[i] with data[i] and orderNumber[i] must keep the arrays aligned itself.
/// </summary>
[ProtoContract]
public class Container
{
	/// <summary>
	/// Left empty so protobuf-net can create the object and then assign each tagged property from
	/// the stream.
	/// </summary>
	public Container()
	{
		
	}
	
    /// <summary>
    /// Stores the given array references as they are, without copying, so later changes to the
    /// caller's arrays show through this object.
    /// </summary>
    public Container(string[] name, byte[][] data, int[] orderNumber)
    {
        this.name = name;
        this.data = data;
        this.orderNumber = orderNumber;
    }

    /// <summary>
    /// Tag numbers are part of the wire format; renumbering any member makes data written with the
    /// old numbers be skipped or read into another property.
    /// </summary>
    [ProtoMember(1)]
    public string[] name { get; set; }
	
    /// <summary>
    /// Jagged array: each element is its own byte array, written as one entry of a repeated bytes
    /// field.
    /// </summary>
    [ProtoMember(2)]
    public byte[][] data { get; set; }
	
	[ProtoMember(3)]
	public int[] orderNumber { get; set; }
	
	/// <summary>
	/// Produces the names joined by ", ", a colon, then the number of data entries; names {"a","b"}
	/// with three data arrays gives "a, b: 3".
	/// </summary>
	public override string ToString()
	{
		// A null name array prints as an empty string and a null data array as 0, so neither is
		// dereferenced when unset.
		return (name == null ? "" : string.Join(", ", name)) + ": " + (data == null ? 0 : data.Length);
	}
}

/// <summary>
/// Carries one named command with an integer argument and a time; nothing here limits which names
/// or parameters are allowed.
/// </summary>
[ProtoContract]
public class Command
{
    [ProtoMember(1)]
    public string name { get; set; }
	
    [ProtoMember(2)]
    public int parameter { get; set; }
	
    [ProtoMember(3)]
    public DateTime timestamp { get; set; }

    public Command()
    {
    }
    public Command(string name, int parameter, DateTime timestamp)
    {
        this.name = name;
        this.parameter = parameter;
        this.timestamp = timestamp;
    }
}

/// <summary>
/// The integer action code is not interpreted here; id and code pass through unchanged.
/// </summary>
[ProtoContract]
public class BuildingAction
{
    [ProtoMember(1)]
    public int id { get; set; }
    [ProtoMember(2)]
    public int buildingAction { get; set; }
    [ProtoMember(3)]
    public DateTime timestamp { get; set; }

    public BuildingAction()
    {
    }
    public BuildingAction(int id, int buildingAction, DateTime timestamp)
    {
        this.id = id;
        this.buildingAction = buildingAction;
        this.timestamp = timestamp;
    }
}

/// <summary>
/// Bundles the inputs of one hit on a building: attacker, bonus and reduction values, a card type
/// and clientBuildingHpAfterHit; no range or consistency check ties these floats together here.
/// </summary>
[ProtoContract]
public class BuildingDamageAction
{
    [ProtoMember(1)]
    public int buildingId { get; set; }
    [ProtoMember(2)]
    public int attackerUnitId { get; set; }
    [ProtoMember(3)]
    public float damageBonus { get; set; }
    [ProtoMember(4)]
    public int cardType { get; set; }
    [ProtoMember(5)]
    public float damageReduction { get; set; }
    [ProtoMember(6)]
    public float clientBuildingHpAfterHit { get; set; }
    [ProtoMember(7)]
    public DateTime timestamp { get; set; }

    public BuildingDamageAction()
    {
    }
    /// <summary>
    /// Assigns all seven members in tag order.
    /// </summary>
    public BuildingDamageAction(int buildingId, int attackerUnitId, float damageBonus, int cardType, float damageReduction, float clientBuildingHpAfterHit, DateTime timestamp)
    {
        this.buildingId = buildingId;
        this.attackerUnitId = attackerUnitId;
        this.damageBonus = damageBonus;
        this.cardType = cardType;
        this.damageReduction = damageReduction;
        this.clientBuildingHpAfterHit = clientBuildingHpAfterHit;
        this.timestamp = timestamp;
    }
}


/// <summary>
/// Only a slot number and a time travel with this action.
/// </summary>
[ProtoContract]
public class DeployUnitAction
{
    [ProtoMember(1)]
    public int slot { get; set; }
    [ProtoMember(2)]
    public DateTime timestamp { get; set; }

    public DeployUnitAction()
    {
    }
    public DeployUnitAction(int slot, DateTime timestamp)
    {
        this.slot = slot;
        this.timestamp = timestamp;
    }
}

[ProtoContract]
public class FinishUnitTrainingAction
{
    [ProtoMember(1)]
    public int buildingId { get; set; }
    [ProtoMember(2)]
    public DateTime timestamp { get; set; }

    public FinishUnitTrainingAction()
    {
    }
    public FinishUnitTrainingAction(int buildingId, DateTime timestamp)
    {
        this.buildingId = buildingId;
        this.timestamp = timestamp;
    }
}


/// <summary>
/// Uses byte members, so slot and unitType range 0 to 255; callers holding int values must cast,
/// and an unchecked cast wraps, so 260 becomes 4.
/// </summary>
[ProtoContract]
public class AllocateUnitAction
{
    [ProtoMember(1)]
    public byte slot { get; set; }
    [ProtoMember(2)]
    public byte unitType { get; set; }
    [ProtoMember(3)]
    public bool adding { get; set; }
    [ProtoMember(4)]
    public DateTime timestamp { get; set; }

    public AllocateUnitAction()
    {
    }
    public AllocateUnitAction(byte slot, byte unitType, bool adding, DateTime timestamp)
    {
        this.slot = slot;
        this.unitType = unitType;
        this.adding = adding;
        this.timestamp = timestamp;
    }
}

/// <summary>
/// attackerSlot is an int here, unlike the byte slot of AllocateUnitAction, so the two slot values
/// do not share a range.
/// </summary>
[ProtoContract]
public class AttackBuildingAction
{
    [ProtoMember(1)]
    public int attackerSlot { get; set; }
    [ProtoMember(2)]
    public int buildingId { get; set; }
    [ProtoMember(3)]
    public DateTime timestamp { get; set; }

    public AttackBuildingAction()
    {
    }
    public AttackBuildingAction(int attackerSlot, int buildingId, DateTime timestamp)
    {
        this.attackerSlot = attackerSlot;
        this.buildingId = buildingId;
        this.timestamp = timestamp;
    }
}

/// <summary>
/// Carries nothing but a time; the parameterless form leaves timestamp at DateTime.MinValue.
/// </summary>
[ProtoContract]
public class BattleEndAction
{
    [ProtoMember(1)]
    public DateTime timestamp { get; set; }

    public BattleEndAction()
    {
    }
    public BattleEndAction(DateTime timestamp)
    {
        this.timestamp = timestamp;
    }
}

/// <summary>
/// The text form from ToString keeps only specialMessageType, name, id and message, so allianceName
/// and allianceId do not survive a round trip through text.
/// </summary>
[ProtoContract]
public class ChatMessage
{
    [ProtoMember(1)]
    public string name { get; set; }

    [ProtoMember(2)]
    public long id { get; set; }

    [ProtoMember(3)]
    public string allianceName { get; set; }

    [ProtoMember(4)]
    public long allianceId { get; set; }

    [ProtoMember(5)]
    public string message { get; set; }

    /// <summary>
    /// Stays 0 whenever no type is set, including when the CSV constructor fails to parse one.
    /// </summary>
    [ProtoMember(6)]
    public int specialMessageType { get; set; }

    public ChatMessage()
    {
    }

    /// <summary>
    /// Leaves specialMessageType at 0.
    /// </summary>
    public ChatMessage(string name, long id, string allianceName, long allianceId, string message)
    {
        this.name = name;
        this.id = id;
        this.allianceName = allianceName;
        this.allianceId = allianceId;
        this.message = message;
    }

    /// <summary>
    /// Parses a line of comma-separated fields: the first is skipped, then type, name and id
    /// follow, and everything after the fourth comma becomes message. For "7,1,name2,4444,hello,
    /// all" this yields specialMessageType 1, name "name2", id 4444 and message "hello, all", since
    /// the last field may itself contain commas.
    /// </summary>
    public ChatMessage(string csv)
    {
        // With no comma at all IndexOf returns -1 and x + 1 is 0, so the next Substring keeps the
        // whole string instead of failing.
        int x = csv.IndexOf(',');
        csv = csv.Substring(x + 1);
        int x1 = csv.IndexOf(',');
        // A non-numeric type, or the ArgumentOutOfRangeException from Substring(0, -1) when no
        // further comma exists, is swallowed and leaves specialMessageType at 0.
        try
        {
            specialMessageType = int.Parse(csv.Substring(0, x1));
        }
        catch (Exception) { }
        // The cut happens even after a failed parse, so when x1 is -1 the whole remainder is kept
        // and name is taken from its first field.
        csv = csv.Substring(x1 + 1);
        int x2 = csv.IndexOf(',');
        // Unlike the numeric fields this step is not guarded: if no comma follows the name,
        // Substring(0, -1) throws ArgumentOutOfRangeException out of the constructor.
        name = csv.Substring(0, x2);
        csv = csv.Substring(x2 + 1);
        int x3 = csv.IndexOf(',');
        // A bad id is swallowed the same way and leaves id at 0.
        try
        {
            id = long.Parse(csv.Substring(0, x3));
        }
        catch (Exception) { }
        // Takes the rest of the line, commas included; if x3 was -1 the whole remainder, id text
        // and all, becomes the message.
        message = csv.Substring(x3 + 1);
    }
    /// <summary>
    /// Writes the four fields with no escaping, so a name containing a comma shifts every later
    /// field when the text is split again.
    /// </summary>
    public override string ToString()
    {
        //1,name2,4444,chat message
        //2,name1,5555,chat message

        return specialMessageType + "," + name + "," + id + "," + message;
    }
}

/// <summary>
/// The arrays are separate repeated fields, and iconIds as byte[] limits each icon id to 0–255.
/// </summary>
[ProtoContract]
public class AnnouncementsMessage
{
    [ProtoMember(1)]
    public string[] mainTopics { get; set; }
    [ProtoMember(2)]
    public string[] mainContents { get; set; }
    [ProtoMember(3)]
    public string[] secondaryContents { get; set; }
    [ProtoMember(4)]
    public byte[] iconIds { get; set; }
    [ProtoMember(5)]
    public int giftMedalsForLatest { get; set; }
    [ProtoMember(6)]
    public DateTime timestamp { get; set; }

    public AnnouncementsMessage()
    {
    }

}

/// <summary>
/// Uses the same tags 1–6 and types as ChatMessage plus timeStamp at tag 7, so a ChatMessage
/// payload reads into this class with timeStamp left at its default, and this class's payload reads
/// as a ChatMessage with tag 7 skipped.
/// </summary>
[ProtoContract]
public class AllianceChatMessage
{
    [ProtoMember(1)]
    public string name { get; set; }
    [ProtoMember(2)]
    public long id { get; set; }
    [ProtoMember(3)]
    public string allianceName { get; set; }
    [ProtoMember(4)]
    public long allianceId { get; set; }
    [ProtoMember(5)]
    public string message { get; set; }
    [ProtoMember(6)]
    public int specialMessageType { get; set; }
    [ProtoMember(7)]
    public DateTime timeStamp { get; set; }

    public AllianceChatMessage()
    {
    }

    /// <summary>
    /// Sets all seven members; the parameter order puts specialMessageType after message, unlike
    /// the tag order.
    /// </summary>
    public AllianceChatMessage(string name, long id, string allianceName, long allianceId, string message, int specialMessageType, DateTime timeStamp)
    {
        this.name = name;
        this.id = id;
        this.allianceName = allianceName;
        this.allianceId = allianceId;
        this.specialMessageType = specialMessageType;
        this.message = message;
        this.timeStamp = timeStamp;
    }

    /// <summary>
    /// Same text layout as ChatMessage.ToString, leaving out allianceName, allianceId and
    /// timeStamp.
    /// </summary>
    public override string ToString()
    {
        //1,name2,4444,chat message
        //2,name1,5555,chat message

        return specialMessageType + "," + name + "," + id + "," + message;
    }

}

/// <summary>
/// Every member except warLeague is an array; warLeague is one value for the whole message rather
/// than one per entry.
/// </summary>
[ProtoContract]
public class AllianceListMessage
{
    [ProtoMember(1)]
    public string[] names { get; set; }
    [ProtoMember(2)]
    public long[] ids { get; set; }
    [ProtoMember(3)]
    public int[] battleRanks { get; set; }
    [ProtoMember(4)]
    public int[] playerCounts { get; set; }
    [ProtoMember(5)]
    public int[] minRanks { get; set; }
    [ProtoMember(6)]
    public string[] description { get; set; }
    [ProtoMember(7)]
    public int[] types { get; set; }
    [ProtoMember(8)]
    public short[] flagFrames { get; set; }
    [ProtoMember(9)]
    public short[] flagBanners { get; set; }
    [ProtoMember(10)]
    public int[] totalWarBullets { get; set; }
    [ProtoMember(11)]
    public short warLeague { get; set; }

    public AllianceListMessage()
    {
    }

}

/// <summary>
/// Base layout of a family: AllianceUsersNew keeps tags 1–6 unchanged and adds 7–8, and
/// AllianceUsersUpdate7 adds 9 on top, so a newer class reads an older payload with its extra
/// arrays left unset, and an older class reads a newer payload by skipping the extra tags.
/// </summary>
[ProtoContract]
public class AllianceUsers
{
    [ProtoMember(1)]
    public string[] names { get; set; }
    [ProtoMember(2)]
    public long[] ids { get; set; }
    [ProtoMember(3)]
    public int[] statuses { get; set; } //0=none, 1=commander, 2=captain
    [ProtoMember(4)]
    public int[] battleRanks { get; set; }
    [ProtoMember(5)]
    public int[] levels { get; set; }
    [ProtoMember(6)]
    public bool[] warMasters { get; set; }

    public AllianceUsers()
    {
    }

}

/// <summary>
/// Adds unitsDonated and unitsReceived at tags 7 and 8 to the AllianceUsers layout.
/// </summary>
[ProtoContract]
public class AllianceUsersNew
{
    public AllianceUsersNew()
    {
    }
    [ProtoMember(1)]
    public string[] names { get; set; }
    [ProtoMember(2)]
    public long[] ids { get; set; }
    [ProtoMember(3)]
    public int[] statuses { get; set; } //0=none, 1=commander, 2=captain
    [ProtoMember(4)]
    public int[] battleRanks { get; set; }
    [ProtoMember(5)]
    public int[] levels { get; set; }
    [ProtoMember(6)]
    public bool[] warMasters { get; set; }
    [ProtoMember(7)]
    public int[] unitsDonated { get; set; }
    [ProtoMember(8)]
    public int[] unitsReceived { get; set; }
}

/// <summary>
/// Matches AllianceUsersNew with lastActivityTimes added at tag 9; any change to tags 1–8 here must
/// be made in the other two classes too for payloads to stay interchangeable.
/// </summary>
[ProtoContract]
public class AllianceUsersUpdate7
{
    public AllianceUsersUpdate7()
    {
    }
    [ProtoMember(1)]
    public string[] names { get; set; }
    [ProtoMember(2)]
    public long[] ids { get; set; }
    [ProtoMember(3)]
    public int[] statuses { get; set; } //0=none, 1=commander, 2=captain
    [ProtoMember(4)]
    public int[] battleRanks { get; set; }
    [ProtoMember(5)]
    public int[] levels { get; set; }
    [ProtoMember(6)]
    public bool[] warMasters { get; set; }
    [ProtoMember(7)]
    public int[] unitsDonated { get; set; }
    [ProtoMember(8)]
    public int[] unitsReceived { get; set; }
    [ProtoMember(9)]
    public DateTime[] lastActivityTimes { get; set; }
}

/// <summary>
/// Same six tags and types as EditAlliance, so a payload of one deserializes as the other.
/// </summary>
[ProtoContract]
public class CreateAlliance
{
    [ProtoMember(1)]
    public string allianceName { get; set; }
    [ProtoMember(2)]
    public byte lockType { get; set; }
    [ProtoMember(3)]
    public int miniumBattleRank { get; set; }
    [ProtoMember(4)]
    public short flagFrame { get; set; }
    [ProtoMember(5)]
    public short flagBanner { get; set; }
    [ProtoMember(6)]
    public string description { get; set; }

    public CreateAlliance()
    {
    }

    /// <summary>
    /// Parameters frame and banner fill flagFrame and flagBanner.
    /// </summary>
    public CreateAlliance(string allianceName, byte lockType, int miniumBattleRank, short frame, short banner, string description)
    {
        this.allianceName = allianceName;
        this.lockType = lockType;
        this.miniumBattleRank = miniumBattleRank;
        this.flagFrame = frame;
        this.flagBanner = banner;
        this.description = description;
    }
}

[ProtoContract]
public class EditAlliance
{
    [ProtoMember(1)]
    public string allianceName { get; set; }
    [ProtoMember(2)]
    public byte lockType { get; set; }
    [ProtoMember(3)]
    public int miniumBattleRank { get; set; }
    [ProtoMember(4)]
    public short flagFrame { get; set; }
    [ProtoMember(5)]
    public short flagBanner { get; set; }
    [ProtoMember(6)]
    public string description { get; set; }

    public EditAlliance()
    {
    }

    public EditAlliance(string allianceName, byte lockType, int miniumBattleRank, short frame, short banner, string description)
    {
        this.allianceName = allianceName;
        this.lockType = lockType;
        this.miniumBattleRank = miniumBattleRank;
        this.flagFrame = frame;
        this.flagBanner = banner;
        this.description = description;
    }
}

[ProtoContract]
public class AllianceAction
{
    [ProtoMember(1)]
    public long targetUserId { get; set; }
    [ProtoMember(2)]
    public byte actionType { get; set; }
    /// <summary>
    /// Holds a PromotionStatusType value as a byte; every enum value below is at most 103 and fits,
    /// but a value above 255 would not survive the cast.
    /// </summary>
    [ProtoMember(3)]
    public byte promotionStatus { get; set; }
    [ProtoMember(4)]
    public DateTime timestamp { get; set; }

    public AllianceAction()
    {
    }

    /// <summary>
    /// Leaves promotionStatus at 0, which is PromotionStatusType.NONE.
    /// </summary>
    public AllianceAction(long targetUserId, byte actionType, DateTime timestamp)
    {
        this.targetUserId = targetUserId;
        this.actionType = actionType;
        this.timestamp = timestamp;
    }

    public AllianceAction(long targetUserId, byte actionType, byte promotionStatus, DateTime timestamp)
    {
        this.targetUserId = targetUserId;
        this.actionType = actionType;
        this.promotionStatus = promotionStatus;
        this.timestamp = timestamp;
    }

    /// <summary>
    /// Values 0–2 match the codes noted on the statuses arrays of the AllianceUsers classes, while
    /// 101–103 form a separate range.
    /// </summary>
    public enum PromotionStatusType
    {
        NONE = 0,
        COMMANDER = 1,
        CAPTAIN = 2,
        PRIVATE = 101,
        SERGEANT = 102,
        LIUTENANT = 103
    };
}

[ProtoContract]
public class EnterNameAction
{
    [ProtoMember(1)]
    public string name { get; set; }

    public EnterNameAction()
    {
    }

    public EnterNameAction(string name)
    {
        this.name = name;
    }
}

/// <summary>
/// Holds board entries as separate arrays under tags 1–6, with timeStamps as long values, plus one
/// mainTopic at tag 7.
/// </summary>
[ProtoContract]
public class AllianceBoardMessages
{
    [ProtoMember(1)]
    public long[] posterIds { get; set; }
    [ProtoMember(2)]
    public byte[] posterAllianceStatuss { get; set; }
    [ProtoMember(3)]
    public string[] posterNames { get; set; }
    [ProtoMember(4)]
    public string[] messageTopics { get; set; }
    [ProtoMember(5)]
    public string[] messageContents { get; set; }
    [ProtoMember(6)]
    public long[] timeStamps { get; set; }
    [ProtoMember(7)]
    public string mainTopic { get; set; }

    public AllianceBoardMessages()
    {
    }


}

[ProtoContract]
public class AllianceBoardMessageItem
{
    [ProtoMember(1)]
    public long posterId { get; set; }
    [ProtoMember(2)]
    public byte posterAllianceStatus { get; set; }
    [ProtoMember(3)]
    public string posterName { get; set; }
    [ProtoMember(4)]
    public string messageTopic { get; set; }
    [ProtoMember(5)]
    public string messageContent { get; set; }
    [ProtoMember(6)]
    public long timeStamp { get; set; }
    /// <summary>
    /// A long property, while the constructor takes a byte, so the constructor can only set 0–255
    /// and widens that value implicitly.
    /// </summary>
    [ProtoMember(7)]
    public long actionType { get; set; }

    public AllianceBoardMessageItem()
    {
    }

    /// <summary>
    /// timeStamp is a long here rather than a DateTime and is stored exactly as passed.
    /// </summary>
    public AllianceBoardMessageItem(long posterId, byte posterAllianceStatus, string posterName, string messageTopic, string messageContent,
        long timeStamp, byte actionType)
    {
        this.posterId = posterId;
        this.posterAllianceStatus = posterAllianceStatus;
        this.posterName = posterName;
        this.messageTopic = messageTopic;
        this.messageContent = messageContent;
        this.timeStamp = timeStamp;
        this.actionType = actionType;
    }

}

/// <summary>
/// Keeps a single long that is written as-is, with no conversion to or from DateTime.
/// </summary>
[ProtoContract]
public class AllianceBoardMessageSeen
{
    [ProtoMember(1)]
    public long timeStampTicks { get; set; }

    public AllianceBoardMessageSeen()
    {
    }
    public AllianceBoardMessageSeen(long timeStampTicks)
    {
        this.timeStampTicks = timeStampTicks;
    }
}


/// <summary>
/// Describes one donated unit: type, three levels as bytes of 0–255 each, sender and receiver ids,
/// a slot and donatorName.
/// </summary>
[ProtoContract]
public class DonateTroopsAction
{
    [ProtoMember(1)]
    public byte unitType { get; set; }
    [ProtoMember(2)]
    public byte damageLevel { get; set; }

    [ProtoMember(3)]
    public byte healthLevel { get; set; }
    [ProtoMember(4)]
    public byte sizeLevel { get; set; }

    [ProtoMember(5)]
    public long senderUserId { get; set; }
    [ProtoMember(6)]
    public long receiverUserId { get; set; }

    [ProtoMember(7)]
    public byte unitSlot { get; set; }

    /// <summary>
    /// The constructor does not set this, so it stays null unless assigned separately.
    /// </summary>
    [ProtoMember(8)]
    public string donatorName { get; set; }

    public DonateTroopsAction()
    {
    }

    /// <summary>
    /// Parameters senderId and receiverId fill senderUserId and receiverUserId; unitSlot comes
    /// first in the call although it has tag 7.
    /// </summary>
    public DonateTroopsAction(byte unitSlot, byte unitType, byte damageLevel, byte healthLevel, byte sizeLevel, long senderId, long receiverId)
    {
        this.unitSlot = unitSlot;
        this.unitType = unitType;
        this.damageLevel = damageLevel;
        this.healthLevel = healthLevel;
        this.sizeLevel = sizeLevel;
        this.senderUserId = senderId;
        this.receiverUserId = receiverId;
    }

}

/// <summary>
/// Wraps an int array so it travels as one message; the array is stored by reference.
/// </summary>
[ProtoContract]
public class DonateTroopsIdsMessage
{
    [ProtoMember(1)]
    public int[] ids { get; set; }

    public DonateTroopsIdsMessage()
    {
    }

    public DonateTroopsIdsMessage(int[] ids)
    {
        this.ids = ids;
    }
}


/// <summary>
/// Carries one address string with no format check.
/// </summary>
[ProtoContract]
public class ClientIPMessage
{
    [ProtoMember(1)]
    public string clientIP { get; set; }

    public ClientIPMessage()
    {
    }

    public ClientIPMessage(string clientIP)
    {
        this.clientIP = clientIP;
    }

}


[ProtoContract]
public class FacebookIDMessage
{
	[ProtoMember(1)]
	public string facebookId { get; set; }
	
	[ProtoMember(2)]
	public long newUserId {get; set;}
	
	public FacebookIDMessage() 
	{
		
	}
	/// <summary>
	/// Sets only facebookId; newUserId keeps its default 0 until assigned.
	/// </summary>
	public FacebookIDMessage(string id)
	{
		facebookId = id;
	}
}

/// <summary>
/// Declares no constructor, so the compiler's parameterless one serves protobuf-net.
/// </summary>
[ProtoContract]
public class BaseLayoutRandomSeedsMessage
{
	[ProtoMember(1)]
	public int[] randomSeeds { get; set; }
}

/// <summary>
/// Carries one MD5 string plus 16 data strings at tags 2–17; the one-argument constructor sets only
/// csvDataMD5 and leaves every data string null.
/// </summary>
[ProtoContract]
public class CSVDataUpdate
{
	public CSVDataUpdate()
	{
	}
	
	public CSVDataUpdate(string csvDataMD5)
	{
		this.csvDataMD5 = csvDataMD5;
	}
	
	[ProtoMember(1)]
	public string csvDataMD5 { get; set; }
	
	[ProtoMember(2)]
	public string unitsData { get; set; }
	
	[ProtoMember(3)]
	public string buildingsData { get; set; }
	
	[ProtoMember(4)]
	public string buildingsAmountData { get; set; }
	
	[ProtoMember(5)]
	public string generalData { get; set; }
	
	[ProtoMember(6)]
	public string battleCardsData { get; set; }

    [ProtoMember(7)]
	public string campaignsData { get; set; }

	[ProtoMember(8)]
	public string unitUpdatesData { get; set; }
	
	[ProtoMember(9)]
	public string unitPricesData { get; set; }
	
	[ProtoMember(10)]
	public string achievementsData { get; set; }
	
	[ProtoMember(11)]
	public string destroyablesData { get; set; }
	
	[ProtoMember(12)]
	public string unitUpgradeHqData { get; set; }
	
	[ProtoMember(13)]
	public string battleCardsUpgradeHqData { get; set; }
	
	[ProtoMember(14)]
	public string decorationsData { get; set; }
	
	[ProtoMember(15)]
	public string leagueValuesData { get; set; }
	
	[ProtoMember(16)]
	public string profanityData { get; set; }
	
	[ProtoMember(17)]
	public string reinforcementData { get; set; }	
}

/// <summary>
/// Repeats the tags 1–17 of CSVDataUpdate with the same names and types and adds tags 18 and 19, so
/// either class can read the other's payload with missing strings left null; unlike CSVDataUpdate
/// it declares no constructors.
/// </summary>
[ProtoContract]
public class CSVDataUpdateV2
{
	[ProtoMember(1)]
	public string csvDataMD5 { get; set; }
	
	[ProtoMember(2)]
	public string unitsData { get; set; }
	
	[ProtoMember(3)]
	public string buildingsData { get; set; }
	
	[ProtoMember(4)]
	public string buildingsAmountData { get; set; }
	
	[ProtoMember(5)]
	public string generalData { get; set; }
	
	[ProtoMember(6)]
	public string battleCardsData { get; set; }

    [ProtoMember(7)]
	public string campaignsData { get; set; }

	[ProtoMember(8)]
	public string unitUpdatesData { get; set; }
	
	[ProtoMember(9)]
	public string unitPricesData { get; set; }
	
	[ProtoMember(10)]
	public string achievementsData { get; set; }
	
	[ProtoMember(11)]
	public string destroyablesData { get; set; }
	
	[ProtoMember(12)]
	public string unitUpgradeHqData { get; set; }
	
	[ProtoMember(13)]
	public string battleCardsUpgradeHqData { get; set; }
	
	[ProtoMember(14)]
	public string decorationsData { get; set; }
	
	[ProtoMember(15)]
	public string leagueValuesData { get; set; }
	
	[ProtoMember(16)]
	public string profanityData { get; set; }
	
	[ProtoMember(17)]
	public string reinforcementData { get; set; }
    
    [ProtoMember(18)]
	public string dailyMissionsData { get; set; }
	
	[ProtoMember(19)]
	public string blueprintsBonusData { get; set; }
}


/// <summary>
/// Holds eight separate hash strings at tags 1–8; its tag numbers do not follow CSVDataUpdate,
/// where units sit at tag 2 but unitMd5 is at tag 3 here.
/// </summary>
[ProtoContract]
public class CSVFilesSync
{
	[ProtoMember(1)]
	public string buildingMd5 { get; set; }
	
	[ProtoMember(2)]
	public string buildingAmountMd5 { get; set; }
	
	[ProtoMember(3)]
	public string unitMd5 { get; set; }
	
	[ProtoMember(4)]
	public string generalMd5 { get; set; }
	
	[ProtoMember(5)]
	public string battleCardMd5 { get; set; }

    [ProtoMember(6)]
	public string campaignDataMd5 { get; set; }

	[ProtoMember(7)]
	public string unitUpdatesMd5 { get; set; }
	
	[ProtoMember(8)]
	public string unitPricesMd5 { get; set; }
}

/// <summary>
/// Same shape as BuildingAction: an id, an integer action code and a time at tags 1–3.
/// </summary>
[ProtoContract]
public class DestroyableAction
{
    [ProtoMember(1)]
    public int id { get; set; }
    
    [ProtoMember(2)]
    public int destroyableAction { get; set; }
    [ProtoMember(3)]
    public DateTime timestamp { get; set; }

    public DestroyableAction()
    {
    }
	
    public DestroyableAction(int id, int destroyableAction, DateTime timestamp)
    {
        this.id = id;
        this.destroyableAction = destroyableAction;
        this.timestamp = timestamp;
    }
}

/// <summary>
/// One seed at tag 1; an unset seed deserializes as 0.
/// </summary>
[ProtoContract]
public class BlueprintRandomSeed
{
	[ProtoMember(1)]
	public int seed { get; set; }
}


[ProtoContract]
public class DailyMissionsMessage
{
    [ProtoMember(1)]
    public DateTime startTime { get; set; }
    [ProtoMember(2)]
    public int hqLevel { get; set; }
    /// <summary>
    /// taskTypes is byte[] and taskCounters int[], separate fields whose lengths nothing here keeps
    /// equal.
    /// </summary>
    [ProtoMember(3)]
    public byte[] taskTypes { get; set; }
    [ProtoMember(4)]
    public int[] taskCounters { get; set; }
    [ProtoMember(5)]
    public byte allCompletedRewardBlueprintType { get; set; }
}
