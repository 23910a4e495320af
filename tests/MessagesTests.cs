/*
 * Checks that every protobuf contract type in the assembly that holds Container survives a
 * serialize-and-read round trip, using protobuf-net's non-generic serializer through Bytes and
 * Read. Filled builds an instance with every ProtoMember set from Sample, and Members, TypeOf and
 * Get treat fields and properties alike. Further tests cover routing through Container by name and
 * order number, reading hand-written bytes, compatibility between paired layouts, ChatMessage's
 * CSV constructor and the ToString forms used in logs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using Xunit;

public class MessagesTests
{
    /// <summary>
    /// A fixed UTC instant, so sent and received DateTime values can be compared exactly.
    /// </summary>
    static readonly DateTime Time = new DateTime(2026, 12, 13, 10, 30, 0, DateTimeKind.Utc);

    static byte[] Bytes(object message)
    {
        var stream = new MemoryStream();
        Serializer.NonGeneric.Serialize(stream, message);
        return stream.ToArray();
    }

    static object Read(Type type, byte[] bytes) => Serializer.NonGeneric.Deserialize(type, new MemoryStream(bytes));

    static IEnumerable<MemberInfo> Members(Type type) =>
        type.GetMembers().Where(m => m.IsDefined(typeof(ProtoMemberAttribute)));

    static Type TypeOf(MemberInfo m) => m is PropertyInfo p ? p.PropertyType : ((FieldInfo)m).FieldType;

    static object Get(MemberInfo m, object o) => m is PropertyInfo p ? p.GetValue(o) : ((FieldInfo)m).GetValue(o);

    /// <summary>
    /// Arrays get two recursively sampled elements, so int[] becomes {7, 7}. Other types not
    /// matched by name go through Convert.ChangeType(7, type), so they must accept conversion from
    /// an int, as in long giving 7L.
    /// </summary>
    static object Sample(Type type)
    {
        if (type.IsArray)
        {
            var array = Array.CreateInstance(type.GetElementType(), 2);
            for (int i = 0; i < 2; i++) array.SetValue(Sample(type.GetElementType()), i);
            return array;
        }
        if (type == typeof(string)) return "text";
        if (type == typeof(bool)) return true;
        if (type == typeof(DateTime)) return Time;
        return Convert.ChangeType(7, type);
    }

    static object Filled(Type type)
    {
        // Activator.CreateInstance needs a public parameterless constructor on each contract type.
        object message = Activator.CreateInstance(type);
        foreach (var m in Members(type))
        {
            object value = Sample(TypeOf(m));
            if (m is PropertyInfo p) p.SetValue(message, value);
            else ((FieldInfo)m).SetValue(message, value);
        }
        return message;
    }

    /// <summary>
    /// One theory case per ProtoContract type. Only the simple name is passed, and Assembly.GetType
    /// matches full names, so lookup relies on these types having no namespace.
    /// </summary>
    public static IEnumerable<object[]> Contracts() =>
        typeof(Container).Assembly.GetTypes()
            .Where(t => t.IsDefined(typeof(ProtoContractAttribute)))
            .Select(t => new object[] { t.Name });

    [Theory]
    [MemberData(nameof(Contracts))]
    public void EveryContractRoundTripsWithEachMemberFilled(string name)
    {
        Type type = typeof(Container).Assembly.GetType(name);
        object sent = Filled(type);
        object received = Read(type, Bytes(sent));
        foreach (var m in Members(type))
            Assert.Equal(Get(m, sent), Get(m, received));
    }

    [Fact]
    public void ContainerCarriesMessagesByNameAndOrderNumber()
    {
        var chat = new ChatMessage("name1", 4444, "alliance1", 12, "hello");
        var move = new MoveAction("drag", 3, 4, 5, Time);
        var sent = new Container(new[] { "ChatMessage", "MoveAction" }, new[] { Bytes(chat), Bytes(move) }, new[] { 1, 2 });

        var received = (Container)Read(typeof(Container), Bytes(sent));

        Assert.Equal(sent.name, received.name);
        Assert.Equal(sent.data, received.data);
        Assert.Equal(sent.orderNumber, received.orderNumber);
        // Each payload is read with the type named at the same index, as the receiving end does.
        var messages = received.name.Select((n, i) => Read(typeof(Container).Assembly.GetType(n), received.data[i])).ToArray();
        Assert.Equal("hello", ((ChatMessage)messages[0]).message);
        Assert.Equal(Time, ((MoveAction)messages[1]).timestamp);
    }

    [Fact]
    public void TagNumbersAreTheWireIdentity()
    {
        // Hand-written bytes with no serializer on the writing side, so only the tag numbers link
        // each value to a member.
        var action = (NewBuildingAction)Read(typeof(NewBuildingAction), new byte[] { 0x08, 0x05, 0x10, 0x07, 0x18, 0x09 });

        Assert.Equal(5, action.buildingType);
        Assert.Equal(7, action.x);
        Assert.Equal(9, action.y);
    }

    [Theory]
    [InlineData(typeof(AllianceUsersUpdate7), typeof(AllianceUsers))]
    [InlineData(typeof(AllianceUsersUpdate7), typeof(AllianceUsersNew))]
    [InlineData(typeof(CSVDataUpdateV2), typeof(CSVDataUpdate))]
    [InlineData(typeof(CSVDataUpdate), typeof(CSVDataUpdateV2))]
    public void LayoutsReadEachOthersSharedFields(Type written, Type read)
    {
        object sent = Filled(written);
        object received = Read(read, Bytes(sent));
        // Members are matched by name across the two types, and their values are compared by name.
        var shared = Members(read).Where(m => written.GetMember(m.Name).Length > 0).ToList();

        // Holds only when one layout's member names are a subset of the other's, so every member
        // of the smaller layout is shared.
        Assert.Equal(Math.Min(Members(read).Count(), Members(written).Count()), shared.Count);
        foreach (var m in shared)
            Assert.Equal(Get(written.GetMember(m.Name)[0], sent), Get(m, received));
    }

    [Fact]
    public void ChatMessageReadsItsCsvLine()
    {
        // The first comma field is skipped. The next three give the type, name and id, and
        // everything after them, commas included, becomes the message.
        var chat = new ChatMessage("x,1,name2,4444,chat, with a comma");

        Assert.Equal(1, chat.specialMessageType);
        Assert.Equal("name2", chat.name);
        Assert.Equal(4444, chat.id);
        Assert.Equal("chat, with a comma", chat.message);
    }

    [Fact]
    public void ChatMessageCsvWithBadFields()
    {
        // An unparsable type or id falls back to 0, while a line with too few fields throws.
        var badType = new ChatMessage("x,t,name2,4444,hi");
        Assert.Equal((0, "name2", 4444L, "hi"), (badType.specialMessageType, badType.name, badType.id, badType.message));

        var badId = new ChatMessage("x,1,name2,id,hi");
        Assert.Equal((1, "name2", 0L, "hi"), (badId.specialMessageType, badId.name, badId.id, badId.message));

        Assert.Throws<ArgumentOutOfRangeException>(() => new ChatMessage("x,1,name2"));
    }

    [Fact]
    public void ToStringFormsForLogs()
    {
        // The expected save-file strings end in 3, matching the three-byte arrays passed in. The
        // sync form is its first argument followed by Time.
        var sync = new SyncConnection(3, 0, 0, 0, 0, null, Time, Time);

        Assert.Equal("2,name1,5555,hi", new ChatMessage("x,2,name1,5555,hi").ToString());
        Assert.Equal("2,name1,5555,hi", new AllianceChatMessage("name1", 5555, "alliance1", 12, "hi", 2, Time).ToString());
        Assert.Equal("3, " + Time, sync.ToString());
        Assert.Equal("user1: 3", new ProtoSaveFile("user1", "save1", new byte[3], "1.0", Time).ToString());
        Assert.Equal("42: 3", new ProtoSaveFileWithUserId(42, "user1", new byte[3], "1.0", Time, 9).ToString());
    }
}
