using System;
using System.IO;
using System.Linq;
using ProtoBuf;

/// <summary>
/// Plays the host's part of both ends: the sender packs two messages into one Container by type name
/// and order number, and the receiver finds each payload's type by that name and reads it back.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        string text = args.Length > 0 ? args[0] : "hello, alliance";

        // Sending end.
        object[] messages =
        {
            new NewBuildingAction(5, 7, 9, DateTime.UtcNow),
            new ChatMessage("player1", 4444, "alliance1", 12, text)
        };
        var sent = new Container(
            messages.Select(m => m.GetType().Name).ToArray(),
            messages.Select(Serialize).ToArray(),
            messages.Select((m, i) => i + 1).ToArray());
        byte[] wire = Serialize(sent);
        Console.WriteLine("sent one Container of " + wire.Length + " bytes");

        // Receiving end.
        var received = Serializer.Deserialize<Container>(new MemoryStream(wire));
        for (int i = 0; i < received.name.Length; i++)
        {
            Type type = typeof(Container).Assembly.GetType(received.name[i]);
            object message = Serializer.NonGeneric.Deserialize(type, new MemoryStream(received.data[i]));
            string fields = message is ChatMessage
                ? message.ToString()
                : string.Join(", ", type.GetProperties().Select(p => p.Name + "=" + p.GetValue(message)));
            Console.WriteLine(received.orderNumber[i] + " " + type.Name + ": " + fields);
        }
    }

    static byte[] Serialize(object message)
    {
        var stream = new MemoryStream();
        Serializer.NonGeneric.Serialize(stream, message);
        return stream.ToArray();
    }
}
