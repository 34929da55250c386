/*
 * Builds five sample messages, sends each through protobuf-net and through DataContractSerializer
 * into memory streams, reads it back and prints the original, each copy and the encoded sizes.
 * Each message is read back as a declared type chosen per message, so subtypes of ValueEventArgs
 * and PrepareEventArgs come back through the subtype lists on their base. The prepare object is
 * kept aside and queried once after the loop.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes;
using PRIRORA.NetworkTypes.MidiLib;
using PRIRORA.NetworkTypes.TimecodeLib;
using ProtoBuf;

/// <summary>
/// Sends a few messages through protobuf-net and DataContractSerializer, as a server and its
/// clients do, and prints what comes back.
/// </summary>
public static class Program
{
    public static void Main()
    {
        var prepare = new RealPrepareEventArgs { TravelMin = -12, TravelMax = 12, Legends = new[] { "Gain", "Gn" } };
        var messages = new object[]
        {
            new IntValueEventArgs(42),
            new EnumValueEventArgs<AnalogueInputMode>(AnalogueInputMode.Line),
            prepare,
            MidiMessage.BuildNoteOn(3, 60, 100),
            new Timecode(new CFrameRate(eFrameRate.FPS25), "01:00:00:00"),
        };

        foreach (object message in messages)
        {
            // ValueEventArgs is tested first; a type that matches neither base is read back as its
            // own runtime type.
            Type declared = message is ValueEventArgs ? typeof(ValueEventArgs) : message is PrepareEventArgs ? typeof(PrepareEventArgs) : message.GetType();

            var protoStream = new MemoryStream();
            Serializer.NonGeneric.Serialize(protoStream, message);
            // Writing leaves the position at the end; without the rewind the read would start past
            // the data.
            protoStream.Position = 0;
            object fromProto = Serializer.NonGeneric.Deserialize(declared, protoStream);

            var xmlStream = new MemoryStream();
            var serializer = new DataContractSerializer(declared);
            serializer.WriteObject(xmlStream, message);
            xmlStream.Position = 0;
            object fromXml = serializer.ReadObject(xmlStream);

            Console.WriteLine("sent: " + Describe(message));
            Console.WriteLine("  protobuf-net ({0} B): {1}", protoStream.Length, Describe(fromProto));
            Console.WriteLine("  DataContract ({0} B): {1}", xmlStream.Length, Describe(fromXml));
        }

        Console.WriteLine("longest legend within 3 characters: " + prepare.LegendNotLongerThan(3));
    }

    private static string Describe(object message)
    {
        return message is ValueEventArgs value ? value + " => \"" + value.ToDisplayString() + "\"" : message.ToString();
    }
}
