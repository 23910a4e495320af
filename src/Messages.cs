using System;
using ProtoBuf;

//Used for server side logic
[ProtoContract]
public class Reconnect
{
	/// <summary>
	/// Parameterless constructors in these contracts give protobuf-net a way to create the object
	/// before it fills members from the wire, so keep one in each class.
	/// </summary>
	public Reconnect()	{	}

	/// <summary>
	/// Tag numbers, not member names, identify a field on the wire. Renaming a member is harmless,
	/// but changing or reusing a number breaks reading by peers built with the old layout.
	/// </summary>
	[ProtoMember(1)]
	public string userName { get; set; }
}

//Used for server side logic
[ProtoContract]
public class ReconnectWithId
{
	public ReconnectWithId()	{	}
	public ReconnectWithId(long userId)
	{
		this.userId = userId;
	}

	[ProtoMember(1)]
	public long userId { get; set; }
}

//message with the ids, positions and types of the generated destroyables.
[ProtoContract]
public class GeneratedDestroyablesMessage
{
	/// <summary>
	/// The four arrays are parallel: index i in ids, x, y and type describes one destroyable, so
	/// all four must have the same length and order.
	/// </summary>
	public GeneratedDestroyablesMessage() { }

    /// <summary>
    /// protobuf-net writes an empty array as no field at all, so the receiver gets null rather than
    /// a zero-length array. Readers must handle both.
    /// </summary>
    [ProtoMember(1)]
    public int[] ids { get; set; }

    [ProtoMember(2)]
    public int[] x { get; set; }

    [ProtoMember(3)]
    public int[] y { get; set; }

    [ProtoMember(4)]
    public int[] type { get; set; }
}

//Tell the server that a new building has been created
[ProtoContract]
public class NewBuildingAction
{
	public NewBuildingAction() {	}
	/// <summary>
	/// x and y are bytes, so a grid coordinate must lie in 0–255. A larger value fails to compile
	/// without a cast, and a cast wraps it, so 256 becomes 0.
	/// </summary>
	public NewBuildingAction(int buildingType, byte x, byte y, DateTime timestamp)
	{
		this.buildingType = buildingType;
		this.x = x;
		this.y = y;
		this.timestamp = timestamp;
	}

	[ProtoMember(1)]
	public int buildingType { get; set; }

	[ProtoMember(2)]
	public byte x { get; set; }

	[ProtoMember(3)]
	public byte y { get; set; }

	[ProtoMember(4)]
	public DateTime timestamp { get; set; }
}

//Tell the server that a building has been moved
[ProtoContract]
public class MoveAction
{
	public MoveAction() { }
	/// <summary>
	/// moveType is a free string with no fixed set of values here, so sender and receiver must
	/// agree on the exact spelling.
	/// </summary>
	public MoveAction(string moveType, int id, byte x, byte y, DateTime timestamp)
	{
		this.moveType = moveType;
		this.id = id;
		this.x = x;
		this.y = y;
		this.timestamp = timestamp;
	}

	[ProtoMember(1)]
	public string moveType { get; set; }

	[ProtoMember(2)]
	public int id { get; set; }

	[ProtoMember(3)]
	public byte x { get; set; }

	[ProtoMember(4)]
	public byte y { get; set; }

	[ProtoMember(5)]
	public DateTime timestamp { get; set; }
}

//tell the server to research a unit or upgrade a provider
[ProtoContract]
public class ResearchUnitAction
{
	public ResearchUnitAction() {	}
	/// <summary>
	/// researchType is a single byte, so at most 256 distinct research kinds fit.
	/// </summary>
	public ResearchUnitAction(int unitType, byte researchType, DateTime timestamp)
	{
		this.unitType = unitType;
		this.researchType = researchType;
		this.timestamp = timestamp;
	}

	[ProtoMember(1)]
	public int unitType { get; set; }
	[ProtoMember(2)]
	public byte researchType { get; set; }
	[ProtoMember(3)]
	public DateTime timestamp { get; set; }
}


//tell the server to set what unit the barracks should save when droppped from a stash building
[ProtoContract]
public class SetReserveUnitAction
{
    public SetReserveUnitAction() { }
    public SetReserveUnitAction(int buildingId, int unitType)
    {
        this.buildingId = buildingId;
        this.unitType = unitType;
    }

    [ProtoMember(1)]
    public int buildingId { get; set; }

    [ProtoMember(2)]
    public int unitType { get; set; }
}

//Tell the server to layout the buildings according to how they are layed out on the client
[ProtoContract]
public class NewLayoutAction
{
	public NewLayoutAction() { }
	/// <summary>
	/// Building ids and their X and Y positions are parallel arrays, and so are destroyable ids and
	/// their positions. Element i of each group belongs together, so lengths must match within a
	/// group.
	/// </summary>
	public NewLayoutAction(int layoutIndex, int[] buildingIds, int[] buildingPositionsX, int[] buildingPositionsY, int[] destroyableIds, int[] destroyablePositionsX, int[] destroyablePositionsY)
	{
		this.layoutIndex = layoutIndex;
		this.buildingIds = buildingIds;
		this.buildingPositionsX = buildingPositionsX;
		this.buildingPositionsY = buildingPositionsY;
		this.destroyableIds = destroyableIds;
		this.destroyablePositionsX = destroyablePositionsX;
		this.destroyablePositionsY = destroyablePositionsY;
	}
	/// <summary>
	/// layoutIndex selects which stored layout is replaced. The two groups of arrays are
	/// independent, so either group may be empty.
	/// </summary>
	[ProtoMember(1)]
	public int layoutIndex { get; set; }
    [ProtoMember(2)]
    public int[] buildingIds { get; set; }
	[ProtoMember(3)]
	public int[] buildingPositionsX { get; set; }
	[ProtoMember(4)]
	public int[] buildingPositionsY { get; set; }
	[ProtoMember(5)]
	public int[] destroyableIds { get; set; }
	[ProtoMember(6)]
	public int[] destroyablePositionsX { get; set; }
	[ProtoMember(7)]
	public int[] destroyablePositionsY { get; set; }
}

//Tell the server that a client wants to join an alliance
[ProtoContract]
public class JoinAllianceAction
{
	public JoinAllianceAction() 
	{
		
	}
	public JoinAllianceAction(long allianceId, DateTime timestamp)
	{
		this.allianceId = allianceId;
		this.timestamp = timestamp;
	}
    //The ID of the alliance
	[ProtoMember(1)]
	public long allianceId { get; set; }
    //The time stamp of when the action happend on the client
	[ProtoMember(2)]
	public DateTime timestamp { get; set; }
}

//Tell the server to save the save as the name in the incomming message (on the server the save name start contains userId_ and is save as [username]_[savename] where username is the player name)
[ProtoContract]
public class SaveAsAction
{
	public SaveAsAction() 
	{
		
	}
	public SaveAsAction(string name)
	{
		this.saveName = name;
	}

	[ProtoMember(1)]
	public string saveName { get; set; }
}

//Send feedback to the client how many coins, supplies and medals the player has on the server.
[ProtoContract]
public class SyncConnection
{
	public SyncConnection() { }
	/// <summary>
	/// The constructor order (syncData, coins, supplies, medals, ...) differs from the tag order,
	/// where currentTime is tag 2. Pass arguments by constructor position, not by tag.
	/// </summary>
	public SyncConnection(int syncData, int coins, int supplies, int medals, int totalUnitsAmount, int[] messageReceipts, DateTime currentTime, DateTime lastActivityTime)
	{
		this.syncData = syncData;
		this.coins = coins;
		this.supplies = supplies;
		this.medals = medals;
        this.totalUnitsAmount = totalUnitsAmount;
		this.currentTime = currentTime;
        this.messageReceipts = messageReceipts;
		this.lastActivityTime = lastActivityTime;
	}
    //Delegated data for finding out which command this message replies to on the client
    [ProtoMember(1)]
    public int syncData { get; set; }
    //Time on the server when this message was sent
    [ProtoMember(2)]
    public DateTime currentTime { get; set; }
    //Coins on the server
    [ProtoMember(3)]
    public int coins { get; set; }
    //Supplies on the server
    [ProtoMember(4)]
    public int supplies { get; set; }
    //Medals on the server
    [ProtoMember(5)]
    public int medals { get; set; }
    //The total amount of units on the server
    [ProtoMember(6)]
    public int totalUnitsAmount { get; set; }
    //The ids of other clients that are connected to notify the client that he is not alone in the cloud and someone else can save as the generated id etc
    [ProtoMember(7)]
    public int[] messageReceipts { get; set; }
    //Time on the server and the time the user was online last time (only used when the client is reconnected) this is used to progress upgrades with correct dt 
    //if a upgrade has been going on since before logging out
    [ProtoMember(8)]
    public DateTime lastActivityTime { get; set; }

	public override string ToString()
	{
		// Only the correlation id and server time appear here, which is enough to match a reply to
		// a request in a log.
		return syncData.ToString() + ", " + currentTime.ToString();
	}
}

//Tell the server the train a unit - this could be turn of barrack as well
[ProtoContract]
public class TrainUnit
{

	/// <summary>
	/// unitType and trainAmount are bytes, so a single message trains at most 255 units of one
	/// type. Larger batches need several messages.
	/// </summary>
	public TrainUnit(byte unitType, byte trainAmount, int buildingId, bool adding, bool isElite, DateTime timestamp)
	{
		this.unitType = unitType;
		this.trainAmount = trainAmount;
		this.buildingId = buildingId;
		this.adding = adding;
        this.isElite = isElite;
		this.timestamp = timestamp;
	}

	public TrainUnit()
	{
		
	}

	[ProtoMember(1)]
	public int buildingId { get; set; }
	[ProtoMember(2)]
	public byte trainAmount { get; set; }
	[ProtoMember(3)]
	public byte unitType { get; set; }
	/// <summary>
	/// adding=false asks for removal rather than training. Because protobuf-net omits default
	/// values, false is sent as an absent field and reads back as false.
	/// </summary>
	[ProtoMember(4)]
	public bool adding { get; set; }
    [ProtoMember(5)]
    public bool isElite { get; set; }
	[ProtoMember(6)]
	public DateTime timestamp { get; set; }
}

//Tell the server the client has a new name for the terrain and the server should save it
[ProtoContract]
public class TerrainChangeMessage
{
    public TerrainChangeMessage() { }
    public TerrainChangeMessage(int id)
    {
        this.id = id;
    }

    //the terrain id
    [ProtoMember(1)]
    public int id { get; set; }
}

//Gets the tesla charges from the server and decrease the corresponding client's charges by the same amount
[ProtoContract]
public class TeslaTowerChargeLeft
{
    public TeslaTowerChargeLeft() { }
    /// <summary>
    /// chargeLeft is the server's remaining count. The client lowers its own charges to match this
    /// value rather than subtracting a delta.
    /// </summary>
    public TeslaTowerChargeLeft(int buildingId, int chargeLeft)
    {
        this.buildingId = buildingId;
        this.chargeLeft = chargeLeft;
    }

    //Tesla building id
    [ProtoMember(1)]
    public int buildingId { get; set; }
    //Amount of charges left on the server(decreased when the client uses charges
    [ProtoMember(2)]
    public int chargeLeft { get; set; }
}

//Used server side when a client is requesting a list which is either id on its alliance or random ids to use as a random enemy
[ProtoContract]
public class RequestTopList
{
    public RequestTopList() { }
    /// <summary>
    /// localizationId travels as a plain string, so a null value is simply left off the wire and
    /// arrives as null.
    /// </summary>
    public RequestTopList(bool isAlliance, string localizationId, DateTime timeStamp)
    {
        this.isAlliance = isAlliance;
        this.localizationId = localizationId;
        this.timestamp = timeStamp;
    }

    //is this a list based on alliance or a random list
    [ProtoMember(1)]
    public bool isAlliance { get; set; }
    //The players language
    [ProtoMember(2)]
    public string localizationId { get; set; }
    //The time on the client when this message was sent
    [ProtoMember(3)]
    public DateTime timestamp { get; set; }
}

//Used client side when the server generates a top list as an answer to RequestTopList it's used to find enemies with RequestRandomEnemy or 
//its used to find a list based on an alliance and is used for alliance profiles with RequestAlliance
[ProtoContract]
public class TopListAction
{
    /// <summary>
    /// Every array in this message is indexed by player: element i of names, ids, battleRanks,
    /// levels and the alliance arrays all describe the same player, so all lengths must match.
    /// </summary>
    public TopListAction() { }

    //names of the players
    [ProtoMember(1)]
    public string[] names { get; set; }

    //ids of the players
    [ProtoMember(2)]
    public long[] ids { get; set; }

    //Battle ranks of the players
    [ProtoMember(3)]
    public int[] battleRanks { get; set; }

    //The alliance id for all the players in the list
    [ProtoMember(4)]
    public long[] allianceIds { get; set; }

    //The levels for all the players in the list
    [ProtoMember(5)]
    public int[] levels { get; set; }

    //The alliance name for all the players in the list
    [ProtoMember(6)]
    public string[] allianceNames { get; set; }

    //The alliance statuses for all the players in the list
    [ProtoMember(7)]
    public short[] allianceStatuses { get; set; }

    //The alliance frames for all the players in the list
    [ProtoMember(8)]
    public short[] allianceFrames { get; set; }

    //The alliance banners for all the players in the list
    [ProtoMember(9)]
    public short[] allianceBanners { get; set; }

    //Master role packed into a bool array - indicates master role of all listed players
    [ProtoMember(10)]
    public bool[] warMasters { get; set; }
}

//Tell the server the client want to move units to a specific place
[ProtoContract]
public class UnitPositionsMessage
{
    /// <summary>
    /// unitIds is a public field rather than a property. protobuf-net serializes it the same way,
    /// so its tag must also stay fixed.
    /// </summary>
    [ProtoMember(1)]
    public int[] unitIds;

    /// <summary>
    /// positionsX[i] and positionsY[i] are the target for unitIds[i]. Short coordinates are limited
    /// to −32768..32767.
    /// </summary>
    public UnitPositionsMessage() {}

    [ProtoMember(2)]
    public short[] positionsX { get; set; }

    [ProtoMember(3)]
    public short[] positionsY { get; set; }
}

//Tell the server the client need all the search results as ids and names
[ProtoContract]
public class SendString
{
	public SendString()
	{
		
	}

    //this is either the search input from the user or the user id of a player the client want information about
	[ProtoMember(1)]
	public string name { get; set; }
}

//Tell the server the client want to search for alliances based on a string given by the client
[ProtoContract]
public class SearchAllianceAction
{
	public SearchAllianceAction()
	{
		
	}
	public SearchAllianceAction(string searchString)
	{
		this.searchString = searchString;
	}

	[ProtoMember(1)]
	public string searchString { get; set; }
}

//Tell the server the client wants to see all the last alliance chat messages
[ProtoContract]
public class GetAllianceChatMessages	//is sent both ways
{
	public GetAllianceChatMessages()	{	}
	/// <summary>
	/// The same shape serves as both request and reply. A request usually carries only allianceId,
	/// and the reply fills messages and newMessagesAmount.
	/// </summary>
	public GetAllianceChatMessages(long allianceId, string[] messages, int newMessagesAmount)
	{
		this.allianceId = allianceId;
		this.messages = messages;
		this.newMessagesAmount = newMessagesAmount;
	}

    //the alliance id
    [ProtoMember(1)]
    public long allianceId { get; set; }

    //the alliance chat messages
    [ProtoMember(2)]
    public string[] messages { get; set; }

    //the amount of new messages
    [ProtoMember(3)]
    public int newMessagesAmount { get; set; }
}


//A collection of data of a user on the server and is used to ask the server for all gift bags during a starting block
[ProtoContract]
public class FriendsData
{
    public FriendsData()
    {
    }

    /// <summary>
    /// Results for each id list are positional. The gc* arrays line up with gameCenterIds and the
    /// facebook* arrays with facebookIds, so element i answers id i.
    /// </summary>
    public FriendsData(string[] gameCenterIds, string[] facebookIds)
    {
        this.gameCenterIds = gameCenterIds;
        this.facebookIds = facebookIds;
    }

    //a collection of game center ids
    [ProtoMember(1)]
    public string[] gameCenterIds
    {
        get;
        set;
    }

    //a collection of facebook ids
    [ProtoMember(2)]
    public string[] facebookIds
    {
        get;
        set;
    }

    //The user names of the players found in gc friend list, the data will be placed in the same order as found in gameCenterIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(3)]
    public string[] gcNames
    {
        get;
        set;
    }

    //The user ids of the players found in gc friend list, the data will be placed in the same order as found in gameCenterIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(4)]
    public long[] gcUserIds
    {
        get;
        set;
    }

    //The alliance names of the players found in gc friend list, the data will be placed in the same order as found in gameCenterIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(5)]
    public string[] gcAllianceNames
    {
        get;
        set;
    }

    //The alliance ids of the players found in gc friend list, the data will be placed in the same order as found in gameCenterIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(6)]
    public long[] gcAllianceIds
    {
        get;
        set;
    }

    //The alliance statuses of the players found in gc friend list, the data will be placed in the same order as found in gameCenterIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(7)]
    public int[] gcAllianceStatuses
    {
        get;
        set;
    }

    //The battleranks of the players found in gc friend list, the data will be placed in the same order as found in gameCenterIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(8)]
    public int[] gcBattleRanks
    {
        get;
        set;
    }

    //The levels of the players found in gc friend list, the data will be placed in the same order as found in gameCenterIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(9)]
    public int[] gcLevels
    {
        get;
        set;
    }

    //The alliance frames of the players found in gc friend list, the data will be placed in the same order as found in gameCenterIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(10)]
    public int[] gcAllianceFrames
    {
        get;
        set;
    }

    //The alliance banners of the players found in gc friend list, the data will be placed in the same order as found in gameCenterIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(11)]
    public int[] gcAllianceBanners
    {
        get;
        set;
    }

    //The user names of the players found in facebook friend list, the data will be placed in the same order as found in facebookIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(12)]
    public string[] facebookNames
    {
        get;
        set;
    }

    //The user ids of the players found in facebook friend list, the data will be placed in the same order as found in facebookIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(13)]
    public long[] facebookUserIds
    {
        get;
        set;
    }

    //The alliance names of the players found in facebook friend list, the data will be placed in the same order as found in facebookIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(14)]
    public string[] facebookAllianceNames
    {
        get;
        set;
    }

    //The alliance ids of the players found in facebook friend list, the data will be placed in the same order as found in facebookIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(15)]
    public long[] facebookAllianceIds
    {
        get;
        set;
    }

    //The alliance statuses of the players found in facebook friend list, the data will be placed in the same order as found in facebookIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(16)]
    public int[] facebookAllianceStatuses
    {
        get;
        set;
    }

    //The battleranks of the players found in facebook friend list, the data will be placed in the same order as found in facebookIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(17)]
    public int[] facebookBattleRanks
    {
        get;
        set;
    }

    //The levels of the players found in facebook friend list, the data will be placed in the same order as found in facebookIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(18)]
    public int[] facebookLevels
    {
        get;
        set;
    }

    //The alliance frames of the players found in facebook friend list, the data will be placed in the same order as found in facebookIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(19)]
    public int[] facebookAllianceFrames
    {
        get;
        set;
    }

    //The alliance banners of the players found in facebook friend list, the data will be placed in the same order as found in facebookIds until a not existing id is found,
    //when that happens the else will be filled with zeros or null data
    [ProtoMember(20)]
    public int[] facebookAllianceBanners
    {
        get;
        set;
    }

}

//Used server side when the client want something from the server but doesn't know what in particular (DEPRICATED - not used anymore)
[ProtoContract]
public class ListByID
{
	public ListByID()
	{
		
	}
    public ListByID(long id)
    {
        this.id = id;
    }

    [ProtoMember(1)]
    public long id { get; set; }
}

//DEPRICATED - not used anymore
[ProtoContract]
public class GetAllianceData
{
	public GetAllianceData()	{	}

	[ProtoMember(1)]
	public long allianceId { get; set; }
	[ProtoMember(2)]
	public string name { get; set; }
	[ProtoMember(3)]
	public string description { get; set; }
	[ProtoMember(4)]
	public int battleRank { get; set; }
	[ProtoMember(5)]
	public int type { get; set; }
	[ProtoMember(6)]
	public int minRank { get; set; }
	[ProtoMember(7)]
	public int memberCount { get; set; }
	[ProtoMember(8)]
	public short flagFrame { get; set; }
	[ProtoMember(9)]
	public short flagBanner { get; set; }
	[ProtoMember(10)]
	public int totalWarBullets { get; set; }
}

//DEPRICATED - not used anymore - might be reused
[ProtoContract]
public class GetWarInfo
{
	public GetWarInfo()		{	}
	/// <summary>
	/// All alliance arrays are parallel by alliance. allianceIds[i], allianceNames[i],
	/// allianceScores[i], the flag arrays and allianceMemberCounts[i] describe the same alliance.
	/// </summary>
	public GetWarInfo(int warId, long[] allianceIds, string[] allianceNames, int[] allianceScores, int league, string[] playerScores, int[] allianceMemberCounts,  DateTime currentWarEndTime, DateTime nextWarStartTime, string[] lastAttacks, short[] allianceFlagFrames, short[] allianceFlagBanners, string[] allianceAttackDefenseData)
	{
		this.warId = warId;
		this.allianceIds = allianceIds;
		this.allianceNames = allianceNames;
		this.allianceScores = allianceScores;
		this.league = league;
		this.playerScores = playerScores;
		this.allianceMemberCounts = allianceMemberCounts;
		this.currentWarEndTime = currentWarEndTime;
		this.nextWarStartTime = nextWarStartTime;
		this.lastAttacks = lastAttacks;
		this.allianceFlagFrames = allianceFlagFrames;
		this.allianceFlagBanners = allianceFlagBanners;
		this.allianceAttackDefenseData = allianceAttackDefenseData;
	}
	[ProtoMember(1)]
	public int warId { get; set; }
	[ProtoMember(2)]
	public long[] allianceIds { get; set; }
	[ProtoMember(3)]
	public string[] allianceNames { get; set; }
	[ProtoMember(4)]
	public int[] allianceScores { get; set; }
	[ProtoMember(5)]
	public int league { get; set; }
	[ProtoMember(6)]
	public string[] playerScores { get; set; }
	[ProtoMember(7)]
	public int[] allianceMemberCounts { get; set; }
	[ProtoMember(8)]
	public DateTime currentWarEndTime { get; set; }
	[ProtoMember(9)]
	public DateTime nextWarStartTime { get; set; }
	[ProtoMember(10)]
	public string[] lastAttacks { get; set; }
	[ProtoMember(11)]
	public short[] allianceFlagFrames { get; set; }
	[ProtoMember(12)]
	public short[] allianceFlagBanners { get; set; }
	[ProtoMember(13)]
	public string[] allianceAttackDefenseData { get; set; }
}

//Tell the server to reset all actions and decrease online time. it's used for debugging purposes for online mode.
[ProtoContract]
public class InitEnemySync
{
    public InitEnemySync()
    {

    }
    [ProtoMember(1)]
    public DateTime initEnemyTime { get; set; }
}

//Tell the server to lock the player during the attack to prevent him from loosing
[ProtoContract]
public class RequestLockMessage
{
    [ProtoMember(1)]
    public long userId;

    /// <summary>
    /// attacking separates the lock taken while matching with an enemy from a plain lock. false is
    /// the default and is not written on the wire.
    /// </summary>
    [ProtoMember(2)]
    public bool attacking;                   //is the lock for attacking (the lock that is requested when matching with an enemy) or just locking

    [ProtoMember(3)]
    public bool banned;

    public RequestLockMessage()
    {

    }
}

//Tell the server to give a random opponent to the client based on its battle rank and hq level
[ProtoContract]
public class RequestRandomEnemyMessage
{
    /// <summary>
    /// The server uses hqLevel and battleRank together to pick an opponent, so both must be filled
    /// before sending.
    /// </summary>
    [ProtoMember(1)]
    public long userId;

    [ProtoMember(2)]
    public int hqLevel;

    [ProtoMember(3)]
    public int battleRank;

    public RequestRandomEnemyMessage()
    {

    }
}

//Tell the server a client wants the replay of a battle with the id found in the fathers message
[ProtoContract]
public class ReplayCommandMessage
{
    public ReplayCommandMessage() { }
	/// <summary>
	/// fixedFrameNumber must be the exact frame the command ran on. Replaying it on any other frame
	/// makes the replay drift from the original battle.
	/// </summary>
	public ReplayCommandMessage(int commandId, int fixedFrameNumber, byte commandType, int[] intParameters, float[] floatParameters)
	{
		this.commandId = commandId;
		this.fixedFrameNumber = fixedFrameNumber;
		this.commandType = commandType;
		// The number and meaning of intParameters and floatParameters depend on commandType, so
		// the receiver must decode them according to commandType.
		this.intParameters = intParameters;
		this.floatParameters = floatParameters;
	}
    //The id of the command so the client can find out which command this message replies to
	[ProtoMember(1)]
	public int commandId { get; set; }
    //At what frame the command was issued. This is used to resend the command at the same frame to ensure 100% accurate replay
	[ProtoMember(2)]
	public int fixedFrameNumber { get; set; }
    //The number of the command
	[ProtoMember(3)]
	public byte commandType { get; set; }
    //And array of int paraameters (each command has different ammount of paramters)
	[ProtoMember(4)]
	public int[] intParameters { get; set; }
    //And array of float parameters (each command has different ammount of paramters)
	[ProtoMember(5)]
	public float[] floatParameters { get; set; }
}

//A debug text that goes along with a replay
[ProtoContract]
public class ReplayDebugMessage
{
    public ReplayDebugMessage() { }
    public ReplayDebugMessage(string message)
    {
        this.message = message;
    }

    [ProtoMember(1)]
    public string message { get; set; }
}

//used client and server side when something fishy has been identified and should get reported to whomever (currently there's no one, the data is stored to an empty file)
[ProtoContract]
public class ReportPlayerMessage
{
    public ReportPlayerMessage() { }
    public ReportPlayerMessage(string informerName, long informerId, string reportedName, long reportedId, string reportedMessage)
    {
        this.informerName = informerName;
        this.informerId = informerId;
        this.reportedName = reportedName;
        this.reportedId = reportedId;
        this.reportedMessage = reportedMessage;
    }
    //Who informed about the suspicion
    [ProtoMember(1)]
    public string informerName { get; set; }
    //The id of the informer
    [ProtoMember(2)]
    public long informerId { get; set; }
    //The user name of the suspected criminal
    [ProtoMember(3)]
    public string reportedName { get; set; }
    //The id of the suspected criminal
    [ProtoMember(4)]
    public long reportedId { get; set; }
    //Any info about the situation
    [ProtoMember(5)]
    public string reportedMessage { get; set; }
}

//the client's save data which is send to the cloud - userID and timestamp is not given to the server by the client since the server can find it out on its own
[ProtoContract]
public class ProtoSaveFile
{
    public ProtoSaveFile() { }
    /// <summary>
    /// Member names differ from constructor names (user, saveFileUser). The wire layout follows the
    /// tag numbers only.
    /// </summary>
    public ProtoSaveFile(string user, string saveFileUser, byte[] data, string versionNumber, DateTime timestamp)
    {
        this.user = user;
        this.saveFileUser = saveFileUser;
        this.data = data;
        this.versionNumber = versionNumber;
        this.timestamp = timestamp;
    }
    //this is in fact not used at all from clients - it remains for debugging or future logic - historically this was the client's username which the client entered on login. On the server it will be changed into something else later on. (new way of doing thins uses server side username)
    [ProtoMember(1)]
    public string user { get; set; }
    //This save file's user name
    [ProtoMember(2)]
    public string saveFileUser { get; set; }
    //the save file data as byte array
    [ProtoMember(3)]
    public byte[] data { get; set; }
    //The version number of the save file (different for different version of the same game and this will prevent compatibility issues if the client should try to download save files on a version that does not match)
    [ProtoMember(4)]
    public string versionNumber { get; set; }
    //The time the save file was saved  - this is actually not in use - if a client is trying to save there will be a check whether or not the save file is newer than the local version of it. But when a client downloads the save file from the server this time stamp will be used for checking compatibility issues (if the save file is older than version x in the app then the app will refuse to load the save file)
    [ProtoMember(5)]
    public DateTime timestamp { get; set; }

    //used for debugging purposes
    public override string ToString()
    {
        // The output prints the byte count of the save data rather than its content, which keeps
        // log lines short.
        return user + ": " + data.Length;
    }
}

//the client's save data which is send to the cloud - userID and timestamp is not given to the server by the client since the server can find it out on its own
[ProtoContract]
public class ProtoSaveFileWithUserId
{
    public ProtoSaveFileWithUserId() { }

    /// <summary>
    /// additionalId is a long taken from when the message was built, so it identifies one
    /// particular backup rather than the player.
    /// </summary>
    public ProtoSaveFileWithUserId(long userId, string userName, byte[] data, string versionNumber, DateTime timestamp, long additionalId)
    {
        this.userId = userId;
        this.userName = userName;
        this.data = data;
        this.versionNumber = versionNumber;
        this.timestamp = timestamp;
        this.additionalId = additionalId;
    }
    //this is the user id for the save file. it might not be the most recent id for the client if it is not the most recent save file for the client.
    //this is used instead of name so if a save file is downloaded both the old names will exist etc and if a new name is chosen for the city the name is stored
    //when the save file is saved again or sent to other players for any reason
    [ProtoMember(1)]
    public long userId { get; set; }
    //The user name of the save file - from the origin. This is not in use - this is used when name change system is added so a new name can override the old save name
    //without changing the set name in the original save file
    [ProtoMember(2)]
    public string userName { get; set; }
    //the save file data as byte array
    [ProtoMember(3)]
    public byte[] data { get; set; }
    //The version number of the save file (different for different version of the same game and this will prevent compatibility issues if the client should try to download save files on a version that does not match)
    [ProtoMember(4)]
    public string versionNumber { get; set; }
    //The time the save file was saved  - this is actually not in use - if a client is trying to save there will be a check whether or not the save file is newer than the local version of it. But when a client downloads the save file from the server this time stamp will be used for checking compatibility issues (if the save file is older than version x in the app then the app will refuse to load the save file)
    [ProtoMember(5)]
    public DateTime timestamp { get; set; }
    //This is used to indentify the backup for debugging purposes - is already live as well for future usage of this logic - it will be a specialized files saving system where all backup's are stored in a special folder. In this case it is used as a timestamp of when the class was generated as sent over as binary data
    [ProtoMember(6)]
    public long additionalId { get; set; }

    //used for debugging purposes
    public override string ToString()
    {
        // The output gives the id and data size only, never the save bytes.
        return userId + ": " + data.Length;
    }
}

//a message used to receive user id and save the offline time for determining the gift bags for a user (not in use)
[ProtoContract]
public class GiftBagMessage
{
    public GiftBagMessage() { }

    [ProtoMember(1)]
    public byte[] giftBag { get; set; } //gift bag goes here
}

//Send the game center id to the server and request the user id or the server create a new user to create a new user id and return it
[ProtoContract]
public class GameCenterIDMessage
{
    public GameCenterIDMessage()
    {
    }

    /// <summary>
    /// The client fills only gameCenterId. The server answers in the same message with newUserId
    /// and newAdditionalId, which stay 0 in a request.
    /// </summary>
    public GameCenterIDMessage(string id)
    {
        this.gameCenterId = id;//gameCenterId goes here
    }
    [ProtoMember(1)]
    public string gameCenterId { get; set; }
    [ProtoMember(2)]
    public long newUserId { get; set; }
    [ProtoMember(3)]
    public long newAdditionalId { get; set; }
}

//Receive the push notification id from apple/google
[ProtoContract]
public class PushNotificationIDMessage
{
    public PushNotificationIDMessage()
    {
    }

    public PushNotificationIDMessage(string id)
    {
        // newUserId is left at 0 by the client and set by the server in its reply.
        this.pnId = id;
    }
    [ProtoMember(1)]
    public string pnId { get; set; }
    [ProtoMember(2)]
    public long newUserId { get; set; }
}

//Used to log out a client under certian circumstances
[ProtoContract]
public class OutOfSyncMessage
{
    public OutOfSyncMessage()
    {
    }

    [ProtoMember(1)]
    public string message { get; set; }
    [ProtoMember(2)]
    public DateTime timestamp { get; set; }
}

//The latest server's public dns - used for private mode using local wifi reroutes - the server broadcast its publid dns over the network and any clients using debug mode will apply automatically the server's dns
[ProtoContract]
public class PublicDnsMessage
{
    public PublicDnsMessage()
    {
    }

    [ProtoMember(1)]
    public string publicDns { get; set; }
}

//This message is used to communicate either whether or not an item purchase was successful or not. (There is one for Google and one for iOS because of different reciepts which need to be tested)
// On reciept the server will return the same message with success as true or false depending of the side which control the money has controlled
[ProtoContract]
public class InAppPurchaseMessageGooglePlay
{
    public InAppPurchaseMessageGooglePlay()
    {
    }

    /// <summary>
    /// The Google Play receipt is checked by purchaseData together with signature, so both must be
    /// sent exactly as the store returned them.
    /// </summary>
    public InAppPurchaseMessageGooglePlay(string itemID, string purchaseData, string signature, DateTime timestamp, bool isSpecialOffer)
    {
        this.itemID = itemID;
        this.purchaseData = purchaseData;
        this.signature = signature;
        this.timestamp = timestamp;
        this.isSpecialOfferPurchase = isSpecialOffer;
    }

    [ProtoMember(1)]
    public string itemID { get; set; }

    [ProtoMember(2)]
    public string purchaseData { get; set; }

    /// <summary>
    /// Tag 3 is unused in this class. Giving it a new member of another type would misread data
    /// from peers that once sent something in it.
    /// </summary>
    [ProtoMember(4)]
    public string signature { get; set; }
    [ProtoMember(5)]
    public DateTime timestamp { get; set; }

    /// <summary>
    /// success and verificationServerConnectionFailed are set by the server in its reply. A false
    /// value is not written, so it is the same as not being set.
    /// </summary>
    [ProtoMember(6)]
    public bool success { get; set; }

    /// <summary>
    /// When this is true, success=false means verification could not be reached, not that the
    /// purchase was rejected.
    /// </summary>
    [ProtoMember(7)]
    public bool verificationServerConnectionFailed { get; set; }

    [ProtoMember(8)]
    public bool isSpecialOfferPurchase { get; set; }
}
[ProtoContract]
//This message is used to communicate either whether or not an item purchase was successful or not. (There is one for Google and one for iOS because of different reciepts which need to be tested)
// On reciept the server will return the same message with success as true or false depending of the side which control the money has controlled
public class InAppPurchasMessage
{
    public InAppPurchasMessage()
    {
    }

    /// <summary>
    /// transactionID has no constructor argument. It is filled only in the server's reply.
    /// </summary>
    public InAppPurchasMessage(byte itemIndex, string itemID, string receiptData, bool isSpecialOffer, DateTime timestamp)
    {
        this.itemIndex = itemIndex;
        this.itemID = itemID;
        this.receiptData = receiptData;
        this.timestamp = timestamp;
        this.isSpecialOfferPurchase = isSpecialOffer;
    }
    /// <summary>
    /// itemIndex is a byte, so it can address at most 256 catalog entries.
    /// </summary>
    [ProtoMember(1)]
    public byte itemIndex { get; set; }

    [ProtoMember(2)]
    public string itemID { get; set; }

    [ProtoMember(3)]
    public string receiptData { get; set; }
    [ProtoMember(4)]
    public DateTime timestamp { get; set; }

    [ProtoMember(5)]
    public bool success { get; set; }

    [ProtoMember(6)]
    public string transactionID { get; set; }

    [ProtoMember(7)]
    public bool verificationServerConnectionFailed { get; set; }

    [ProtoMember(8)]
    public bool isSpecialOfferPurchase { get; set; }
}

//The message contains the current special offer that the player can get from the server. if the response have a cooldown on it the cooldown will be recived with the time stamp providen
[ProtoContract]
public class SpecialOfferMessage
{
    public SpecialOfferMessage()
    {
    }

    /// <summary>
    /// The offer ends hoursValid hours after offerStartTime. For example, a start of 10:00 with
    /// hoursValid 24 ends at 10:00 the next day.
    /// </summary>
    [ProtoMember(1)]
    public int hoursValid { get; set; }

    [ProtoMember(2)]
    public int offerId { get; set; }

    [ProtoMember(3)]
    public DateTime offerStartTime { get; set; }
}
