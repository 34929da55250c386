/*
 * Wraps one raw MIDI message as a byte array whose first byte is the status byte, the high nibble
 * naming the command and the low nibble the channel. Static builders check each field's range and
 * return null instead of throwing. BuildFromRawBytes parses incoming bytes by checking the length
 * expected for the command, then hands the fields to those same builders. The Get methods read
 * fields from fixed byte positions and throw when the command has no such field. Ordering,
 * equality and hashing all work on the bytes themselves, and Message hands out a copy so callers
 * cannot change the stored array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using PRIRORA.NetworkTypes.InputActionLib;
using PRIRORA.NetworkTypes.OutputActionLib;

namespace PRIRORA.NetworkTypes.MidiLib
{
    [DataContract]
    [ProtoContract]
    public class MidiMessage : IInputActionData, IComparable, IOutputActionData
    {
        /// <summary>
        /// The only state, serialized as protobuf field 1. As built here, byte 0 is the status byte
        /// and the rest are 7-bit data bytes, except that a trailing 0xF7 is kept in system
        /// messages.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private byte[] m_message;

        /// <summary>
        /// Starts with an empty array rather than null; the builders then replace it through their
        /// object initializers.
        /// </summary>
        private MidiMessage()
        {
            m_message = Array.Empty<byte>();
        }

        private MidiMessage(byte[] data)
        {
            m_message = data;
        }

        /// <summary>
        /// Always yields the single value 1, whatever the message holds.
        /// </summary>
        public IEnumerable<int> Numbers
        {
            get
            {
                yield return 1;
            }
        }

        /// <summary>
        /// Returns a fresh copy on every read, so changes to the result never reach this message,
        /// but each access allocates; CompareTo, GetHashCode and SameMessageAnyChannel read it many
        /// times.
        /// </summary>
        public byte[] Message => (byte[]) m_message.Clone();

        #region Constants

        /// <summary>
        /// Range limits for channels and data bytes; every data byte is 7-bit, so most maxima are
        /// 0x7F.
        /// </summary>
        public const byte MinMidiNote = 0x00;
        public const byte MaxMidiNote = 0x7F;
        public const byte MinVelocity = 0x00;
        public const byte MinOnVelocity = 0x01;
        public const byte MaxVelocity = 0x7F;
        public const byte MinProgram = 0x00;
        public const byte MaxProgram=0x7F;
        public const byte MaxPressure=0x7F;
        public const byte MaxControllerNumber=0x7F;
        public const byte MaxControllerValue=0x7F;
        public const byte MinChannel = 0x00;
        public const byte MaxChannel=0x0F;
        public const byte LengthOfUnsupportedMessage = 0;
        /// <summary>
        /// Lengths in bytes, counting the status byte.
        /// </summary>
        public const byte NoteOffMessageLength = 3;
        public const byte NoteOnMessageLength = 3;
        public const byte PolyKeyPressureMessageLength = 3;
        public const byte ControlChangeMessageLength = 3;
        public const byte ProgramChangeMessageLength = 2;
        public const byte ChannelPressureMessageLength = 2;
        public const byte PitchBendMessageLength = 3;
        public const byte MinimumSystemMessageLength = 2;
        public const byte SystemResetMessageLength = 1;
        /// <summary>
        /// Byte positions within m_message; each data field sits at index 1 or 2 depending on the
        /// command.
        /// </summary>
        private const int StatusByteIndex = 0;
        private const int NoteNumberDataByteIndex = 1;
        private const int ProgramDataByteIndex = 1;
        private const int ControllerNumberDataByteIndex = 1;
        private const int VelocityDataByteIndex = 2;
        private const int PolyKeyPressureDataByteIndex = 2;
        private const int ControllerValueDataByteIndex = 2;
        private const int ChannelPressureDataByteIndex = 1;
        private const byte StatusByteCommandNibbleMask = 0xF0;
        private const byte StatusByteChannelNibbleMask = 0x0F;
        private const byte DataByteMask = 0x7F;
        private const byte EndOfExclusiveByte = 0xF7;

        /// <summary>
        /// Every Command value as a byte, used by IsValidStatusByte to match either a whole status
        /// byte or its high nibble.
        /// </summary>
        private static readonly byte[] s_commandBytes = Enum.GetValues(typeof(Command)).Cast<byte>().ToArray();

        /// <summary>
        /// Each length is exact except the one for System, which is a minimum of the status byte
        /// plus one more. Only commands listed here are accepted by BuildFromRawBytes and
        /// IsMessageValid.
        /// </summary>
        private static readonly Dictionary<Command, byte> s_messageLengths = new Dictionary<Command, byte>
        {
            {Command.NoteOff, NoteOffMessageLength},
            {Command.NoteOn, NoteOnMessageLength},
            {Command.PolyKeyPressure, PolyKeyPressureMessageLength},
            {Command.ControlChange, ControlChangeMessageLength},
            {Command.ProgramChange, ProgramChangeMessageLength},
            {Command.ChannelPressure, ChannelPressureMessageLength},
            {Command.PitchBend, PitchBendMessageLength}, {Command.System, MinimumSystemMessageLength},
            {Command.SystemReset, SystemResetMessageLength},
        };
        
        /// <summary>
        /// Commands whose byte 1 is a note number; GetNote accepts only these.
        /// </summary>
        private static readonly Command[] s_noteBasedCommands = { Command.NoteOff, Command.NoteOn, Command.PolyKeyPressure };

        /// <summary>
        /// Controller numbers compared with byte 1 of a control change by
        /// IsControlChangeAllSoundOff and IsControlChangeAllNotesOff.
        /// </summary>
        public enum ChannelMode : byte
        {
            AllSoundOff = 0x78,

            AllNotesOff = 0x7B
        }

        /// <summary>
        /// Channel commands are high-nibble values with the channel OR-ed into the low nibble.
        /// System stands for any status from 0xF1 to 0xFE as well as 0xF0 itself, while 0xFF is
        /// matched whole as SystemReset.
        /// </summary>
        public enum Command : byte
        {
            NoteOff = 0x80,
            NoteOn = 0x90,
            PolyKeyPressure = 0xA0,
            ControlChange = 0xB0,
            ProgramChange = 0xC0,
            ChannelPressure = 0xD0,
            PitchBend = 0xE0,
            System = 0xF0,
            SystemReset = 0xFF
        }

        public static IEnumerable<Command> NoteBasedCommands => s_noteBasedCommands;

       #endregion

        #region Validation Functions

        public static bool IsValidChannel(int channel) => channel >= MinChannel && channel <= MaxChannel;

        /// <summary>
        /// The builders pass bytes here, so only the upper limit of 127 can fail for notes,
        /// velocities and programs.
        /// </summary>
        public static bool IsValidNote(int note) => note >= MinMidiNote && note <= MaxMidiNote;

        public static bool IsValidVelocity(int velocity) => velocity >= MinVelocity && velocity <= MaxVelocity;

        public static bool IsValidProgram(int program) => program >= MinProgram && program <= MaxProgram;

        /// <summary>
        /// A byte is accepted when it equals a Command value or its high nibble does. For example,
        /// 0x93 passes as NoteOn, any 0xF_ byte passes as System, and 0x45 fails because 0x40 is no
        /// command.
        /// </summary>
        public static bool IsValidStatusByte(byte possibleStatusByte)
        {
            var command = possibleStatusByte & StatusByteCommandNibbleMask;
            return s_commandBytes.Any(supportedCommand => possibleStatusByte == supportedCommand || command == supportedCommand);
        }

        /// <summary>
        /// Maps the status byte to a command, then looks up the table. For example, 0x93 gives 3
        /// and 0xF0 gives the system minimum of 2; an unknown command yields false with length 0.
        /// </summary>
        public static bool GetMessageLengthForCommand(byte statusByte, out byte length)
        {
            var command = GetCommandFromStatusByte(statusByte);
            if (s_messageLengths.ContainsKey(command))
            {
                length = s_messageLengths[command];
                return true;
            }

            length = 0;
            return false;
        }

        /// <summary>
        /// The channel is masked to its low nibble, so 17 would become channel 1; the builders
        /// reject such channels first, but CloneOnChannel does not.
        /// </summary>
        private static byte BuildStatusByte(Command command, int channel) => (byte)((byte) command | (channel & StatusByteChannelNibbleMask));

        /// <summary>
        /// Parses received bytes into a message and returns null for anything it cannot rebuild.
        /// The builders check data bytes again, so {0x90, 0x80, 0x40} has the right length but
        /// still returns null because note 0x80 exceeds 127.
        /// </summary>
        public static MidiMessage BuildFromRawBytes(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }

            // Comes before the length check because a reset is a single byte; any bytes after 0xFF
            // are dropped.
            if (data[StatusByteIndex] == (byte)Command.SystemReset)
            {
                return BuildSystemReset();
            }

            if (data.Length < MinimumSystemMessageLength)
            {
                return null;
            }

            var statusByte = data[StatusByteIndex];
            var command = GetCommandFromStatusByte(statusByte);

            // Status bytes below 0x80 map to undefined Command values such as 0x40 and end here.
            if (!s_messageLengths.ContainsKey(command))
            {
                return null;
            }

            if (command == Command.System)
            {
                if (data.Length < MinimumSystemMessageLength)
                {
                    return null;
                }
            }
            else
            {
                // Channel commands need their exact length, so a three-byte program change is
                // refused.
                if (data.Length != s_messageLengths[command])
                {
                    return null;
                }
            }

            var channel = statusByte & StatusByteChannelNibbleMask;

            switch (command)
            {
                case Command.NoteOff:
                    return BuildNoteOff(channel, data[NoteNumberDataByteIndex], data[VelocityDataByteIndex]);
                case Command.NoteOn:
                    return BuildNoteOn(channel, data[NoteNumberDataByteIndex], data[VelocityDataByteIndex]);
                case Command.PolyKeyPressure:
                    return BuildPolyKeyPressure(channel, data[NoteNumberDataByteIndex], data[PolyKeyPressureDataByteIndex]);
                case Command.ControlChange:
                    return BuildControlChange(channel, data[ControllerNumberDataByteIndex], data[ControllerValueDataByteIndex]);
                case Command.ProgramChange:
                    return BuildProgramChange(channel, data[ProgramDataByteIndex]);
                case Command.ChannelPressure:
                    return BuildChannelPressure(channel, data[ChannelPressureDataByteIndex]);
                case Command.PitchBend:
                    // Pitch bend alone goes through a masking builder, so out-of-range data bytes
                    // are cut to 7 bits instead of refused.
                    return BuildPitchBend(channel, data[1], data[2]);
                case Command.System:
                    // Byte 1 becomes the manufacturer id and the rest the payload, so {0xF0, 0x41,
                    // 0x10, 0xF7} rebuilds as the same four bytes; a status such as 0xF3 comes
                    // back as 0xF0 because BuildSystem always writes 0xF0.
                    var systemData = new byte[data.Length - 2];
                    Array.Copy(data, 2, systemData, 0, data.Length - 2);
                    return BuildSystem(data[1], systemData);
                default:
                    throw new ArgumentOutOfRangeException("data");
            }
        }

        /// <summary>
        /// Repeats the structural checks of BuildFromRawBytes but not the data-byte ranges, so
        /// {0x90, 0x80, 0x80} is valid here even though BuildFromRawBytes returns null for it.
        /// </summary>
        private static bool IsMessageValid(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return false;
            }

            if (data[StatusByteIndex] == (byte) Command.SystemReset)
            {
                return true;
            }

            if (data.Length < MinimumSystemMessageLength)
            {
                return false;
            }

            var doesFieldsMatch = false;
            var statusByte = data[StatusByteIndex];
            var command = GetCommandFromStatusByte(statusByte);

            if (s_messageLengths.TryGetValue(command, out var expectedLength))
            {
                if (command == Command.System)
                {
                    doesFieldsMatch = data.Length >= expectedLength;
                }
                else
                {
                    doesFieldsMatch = data.Length == expectedLength;
                }
            }

            return doesFieldsMatch;
        }

        public bool Valid => IsMessageValid(m_message);

        #endregion

        #region Builders

        /// <summary>
        /// Velocity 0 passes the check, and it is the value BuildCommonMessage always uses for
        /// note-off.
        /// </summary>
        public static MidiMessage BuildNoteOff(int channel, byte note, byte velocity)
        {
            if (!IsValidChannel(channel) || !IsValidNote(note) || !IsValidVelocity(velocity))
            {
                return null;
            }

            return new MidiMessage
            {
                m_message = new byte[]
                {
                    BuildStatusByte(Command.NoteOff, channel),
                    note,
                    velocity
                }
            };
        }

        /// <summary>
        /// Velocity 0 is accepted here too, since the check uses MinVelocity and not MinOnVelocity.
        /// </summary>
        public static MidiMessage BuildNoteOn(int channel, byte note, byte velocity)
        {
            if (!IsValidChannel(channel) || !IsValidNote(note) || !IsValidVelocity(velocity))
            {
                return null;
            }

            return new MidiMessage
            {
                m_message = new byte[]
                {
                    BuildStatusByte(Command.NoteOn, channel),
                    note,
                    velocity
                }
            };
        }

        public static MidiMessage BuildPolyKeyPressure(int channel, byte note, byte pressure)
        {
            if (!IsValidChannel(channel) || !IsValidNote(note) || pressure > MaxPressure)
            {
                return null;
            }

            return new MidiMessage
            {
                m_message = new byte[]
                {
                    BuildStatusByte(Command.PolyKeyPressure, channel),
                    note,
                    pressure
                }
            };
        }

        /// <summary>
        /// Controller numbers 0x78 and 0x7B are accepted like any other and are recognized
        /// afterwards by the IsControlChange checks.
        /// </summary>
        public static MidiMessage BuildControlChange(int channel, byte control, byte value)
        {
            if (!IsValidChannel(channel) || control > MaxControllerNumber || value > MaxControllerValue)
            {
                return null;
            }

            return new MidiMessage
            {
                m_message = new byte[]
                {
                    BuildStatusByte(Command.ControlChange, channel),
                    control,
                    value
                }
            };
        }

        /// <summary>
        /// The command is checked before validity; GetCommand reads byte 0, so an empty message
        /// throws instead of returning false.
        /// </summary>
        public bool IsControlChangeAllSoundOff()
        {
            if (GetCommand() != Command.ControlChange)
            {
                return false;
            }

            if (!IsMessageValid(m_message))
            {
                return false;
            }

            return m_message[ControllerNumberDataByteIndex] == (byte) ChannelMode.AllSoundOff;
        }

        public bool IsControlChangeAllNotesOff()
        {
            if (GetCommand() != Command.ControlChange)
            {
                return false;
            }

            if (!IsMessageValid(m_message))
            {
                return false;
            }

            return m_message[ControllerNumberDataByteIndex] == (byte) ChannelMode.AllNotesOff;
        }

        public static MidiMessage BuildProgramChange(int channel, byte program)
        {
            if (!IsValidChannel(channel) || !IsValidProgram(program))
            {
                return null;
            }

            return new MidiMessage
            {
                m_message = new byte[]
                {
                    BuildStatusByte(Command.ProgramChange, channel),
                    program
                }
            };
        }

        public static MidiMessage BuildChannelPressure(int channel, byte pressure)
        {
            if (!IsValidChannel(channel))
            {
                return null;
            }

            if (pressure > MaxPressure)
            {
                return null;
            }

            return new MidiMessage
            {
                m_message = new byte[]
                {
                    BuildStatusByte(Command.ChannelPressure, channel),
                    pressure
                }
            };
        }

        /// <summary>
        /// Splits a 14-bit value into two 7-bit bytes, low byte first: 8192 gives 0x00 then 0x40.
        /// Bits above the fourteenth are dropped, so -1 gives 0x7F, 0x7F.
        /// </summary>
        public static MidiMessage BuildPitchBend(int channel, short range)
        {
            
            if (!IsValidChannel(channel))
            {
                return null;
            }

            return new MidiMessage
            {
                m_message = new byte[]
                {
                    BuildStatusByte(Command.PitchBend, channel),
                    (byte)(range & DataByteMask),
                    (byte)((range >> 7) & DataByteMask)
                }
            };
        }

        /// <summary>
        /// Out-of-range bytes are masked rather than refused, so an LSB of 0x80 is stored as 0x00.
        /// </summary>
        public static MidiMessage BuildPitchBend(int channel, byte rangeLsb, byte rangeMsb)
        {
            if(!IsValidChannel(channel))
            {
                return null;
            }

            return new MidiMessage
            {
                m_message = new byte[]
                {
                    BuildStatusByte(Command.PitchBend, channel),
                    (byte)(rangeLsb & DataByteMask),
                    (byte)(rangeMsb & DataByteMask)
                }
            };
        }

        /// <summary>
        /// Data bytes are masked to 7 bits rather than rejected, but a final end-of-exclusive byte
        /// (0xF7) is kept. A null data array throws, and no end-of-exclusive byte is appended.
        /// </summary>
        public static MidiMessage BuildSystem(byte manufacturerId, byte[] data)
        {
            var message = new byte[MinimumSystemMessageLength + data.Length];

            message[0] = (byte) Command.System;
            message[1] = (byte) (manufacturerId & DataByteMask);

            for (var i = 0; i < data.Length; i++)
            {
                message[i + 2] = i == data.Length - 1 && data[i] == EndOfExclusiveByte ? data[i] : (byte) (data[i] & DataByteMask);
            }

            return new MidiMessage
            {
                m_message = message,
            };
        }

        /// <summary>
        /// Writes the manufacturer and model ids ahead of the data and masks every data byte. A
        /// trailing 0xF7 is masked too and stored as 0x77, and no end-of-exclusive byte is
        /// appended.
        /// </summary>
        public static MidiMessage BuildSystem(byte manufacturerId, byte modelId, byte[] data)
        {
            var message = new byte[3 + data.Length];

            message[0] = (byte) Command.System;
            message[1] = (byte) (manufacturerId & DataByteMask);
            message[2] = (byte) (modelId & DataByteMask);

            for (var i = 0; i < data.Length; i++)
            {
                message[i + 3] = (byte) (data[i] & DataByteMask);
            }

            return new MidiMessage
            {
                m_message = message,
            };
        }

        /// <summary>
        /// A one-byte message whose Channel reads 15, because the low nibble of 0xFF is set.
        /// </summary>
        public static MidiMessage BuildSystemReset()
        {
            return new MidiMessage
            {
                m_message = new[] {(byte) Command.SystemReset},
            };
        }

        /// <summary>
        /// Builds only NoteOn, NoteOff, ProgramChange and ControlChange; any other command returns
        /// null. Arguments that do not belong to the chosen command are ignored, and NoteOff always
        /// gets velocity 0.
        /// </summary>
        public static MidiMessage BuildCommonMessage(Command command, int channel, byte noteNumber, byte noteVelocity, byte programNumber, byte controlNumber, byte controlValue) 
        {
            switch (command)
            {
                case Command.NoteOn:
                    return BuildNoteOn(channel, noteNumber, noteVelocity);
                case Command.NoteOff:
                    return BuildNoteOff(channel, noteNumber, 0);
                case Command.ProgramChange:
                    return BuildProgramChange(channel, programNumber);
                case Command.ControlChange:
                    return BuildControlChange(channel, controlNumber, controlValue);
                default:
                    return null;
            }
        }
        #endregion

        #region Formatting
        /// <summary>
        /// Prints the command name, the low nibble as the channel and each later byte in decimal,
        /// so {0x91, 0x3C, 0x64} gives "Midi Message [Cmd:NoteOn][Ch:1][60][100]"; an empty array
        /// throws at GetCommand.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("Midi Message ");

            if (m_message == null)
            {
                sb.Append("[INVALID]");
            }
            else
            {
                var command = GetCommand();
                sb.Append("[Cmd:");
                sb.Append(command);
                sb.Append("]");
                byte chanByte = Channel;
                sb.Append("[Ch:");
                sb.Append(chanByte);
                sb.Append("]");

                for (var i = 1; i < m_message.Length; i++)
                {
                    sb.Append("[");
                    sb.Append(m_message[i]);
                    sb.Append("]");
                }
            }
            return sb.ToString();
        }
        #endregion

        #region Getters
        /// <summary>
        /// A byte that is itself a defined value is kept whole, so 0xFF stays SystemReset.
        /// Otherwise the high nibble is taken, so 0x9A becomes NoteOn and 0x40 becomes an undefined
        /// Command value.
        /// </summary>
        private static Command GetCommandFromStatusByte(byte status) => Enum.IsDefined(typeof(Command), status) ? (Command) status : (Command) (status & StatusByteCommandNibbleMask);

        /// <summary>
        /// Reads byte 0 directly, so an empty message throws IndexOutOfRangeException.
        /// </summary>
        public Command GetCommand() => GetCommandFromStatusByte(m_message[StatusByteIndex]);

        public Command CommandType => GetCommand();

        public byte Channel => (byte) (m_message[StatusByteIndex] & StatusByteChannelNibbleMask);

        /// <summary>
        /// Accepts the three note-based commands; the note is always byte 1.
        /// </summary>
        public byte GetNote()
        {
            var command = GetCommand();
            if (!NoteBasedCommands.Contains(command))
            {
                throw new InvalidOperationException("MIDI message has no concept of \"note number\"");
            }

            return m_message[NoteNumberDataByteIndex];
        }

        /// <summary>
        /// Only note-on and note-off carry a velocity; poly key pressure keeps its pressure at the
        /// same byte 2 but is refused here.
        /// </summary>
        public byte GetVelocity()
        {
            var command = GetCommand();
            if (command != Command.NoteOff && command != Command.NoteOn)
            {
                throw new InvalidOperationException("MIDI message does not describe a command with velocity");
            }

            return m_message[VelocityDataByteIndex];
        }

        public byte GetProgram()
        {
            if (GetCommand() != Command.ProgramChange)
            {
                throw new InvalidOperationException("MIDI message does not describe a program change");
            }

            return m_message[ProgramDataByteIndex];
        }

        public byte GetControllerNumber()
        {
            if (GetCommand() != Command.ControlChange)
            {
                throw new InvalidOperationException("MIDI message does not describe a control change");
            }

            return m_message[ControllerNumberDataByteIndex];
        }

        public byte GetControllerValue()
        {
            if (GetCommand() != Command.ControlChange)
            {
                throw new InvalidOperationException("MIDI message does not describe a control change");
            }

            return m_message[ControllerValueDataByteIndex];
        }
        #endregion

        #region IComparable Members

        /// <summary>
        /// Orders by length first, so any two-byte message sorts before any three-byte one, then by
        /// the first differing byte: {0x90, 0x3C, 0x40} against {0x90, 0x3E, 0x40} gives 0x3C -
        /// 0x3E = -2. A null or non-MidiMessage argument gives 1, placing this message after it.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            var otherMessage = obj as MidiMessage;

            if (otherMessage == null)
            {
                return 1;
            }

            if (ReferenceEquals(this, otherMessage))
            {
                return 0;
            }

            var val = Message.Length - otherMessage.Message.Length;

            if (val == 0)
            {
                for (var i = 0; i < Message.Length; i++)
                {
                    val = Message[i] - otherMessage.Message[i];
                    
                    if (val != 0)
                    {
                        break;
                    }
                }
            }

            return val;
        }

        /// <summary>
        /// XORs the length with every byte, so messages that CompareTo finds equal hash alike. Byte
        /// order is ignored, so {0x90, 0x3C, 0x40} and {0x90, 0x40, 0x3C} collide.
        /// </summary>
        public override int GetHashCode()
        {
            var result = Message.Length.GetHashCode();

            foreach (var messageByte in Message)
            {
                result ^= messageByte.GetHashCode();
            }

            return result;
        }

        /// <summary>
        /// Backs the relational operators: two nulls compare equal, a null left sorts below
        /// everything, and a null right yields 1 through CompareTo.
        /// </summary>
        private static int Compare(MidiMessage left, MidiMessage right)
        {
            if (ReferenceEquals(left, right))
            {
                return 0;
            }

            if ((object) left == null)
            {
                return -1;
            }

            return left.CompareTo(right);
        }

        /// <summary>
        /// True exactly when the byte arrays match, which keeps it consistent with GetHashCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            var otherMessage = obj as MidiMessage;

            if (otherMessage == null)
            {
                return false;
            }

            return CompareTo(otherMessage) == 0;
        }

        public bool Equals(MidiMessage other)
        {
            return Compare(this, other) == 0;
        }

        /// <summary>
        /// The object casts stop this operator from calling itself; two nulls are equal, and one
        /// null against a message is not.
        /// </summary>
        public static bool operator ==(MidiMessage left, MidiMessage right)
        {
            if ((object) left == null)
            {
                return (object) right == null;
            }

            return left.Equals(right);
        }

        public static bool operator !=(MidiMessage left, MidiMessage right)
        {
            return !(left == right);
        }

        public static bool operator <(MidiMessage left, MidiMessage right)
        {
            return Compare(left, right) < 0;
        }

        public static bool operator >(MidiMessage left, MidiMessage right)
        {
            return Compare(left, right) > 0;
        }

        public static bool operator <=(MidiMessage left, MidiMessage right)
        {
            return Compare(left, right) <= 0;
        }

        public static bool operator >=(MidiMessage left, MidiMessage right)
        {
            return Compare(left, right) >= 0;
        }

        #endregion

        /// <summary>
        /// Copies the bytes, rewrites the status byte with the new channel and reparses, so the
        /// result is null if the bytes fail BuildFromRawBytes. For system messages the reparse
        /// writes 0xF0 again and the channel is lost, and a reset stays 0xFF.
        /// </summary>
        public MidiMessage CloneOnChannel(byte channel)
        {
            var clone = (byte[])m_message.Clone();
            clone[StatusByteIndex] = BuildStatusByte(GetCommand(), channel);
            return BuildFromRawBytes(clone);
        }

        /// <summary>
        /// Compares the length, the high nibble of byte 0 and every data byte, so only the channel
        /// is ignored; a null argument throws NullReferenceException.
        /// </summary>
        public bool SameMessageAnyChannel(MidiMessage midiMessage)
        {
            if (Message.Length != midiMessage.Message.Length)
            {
                return false;
            }

            if ((Message[StatusByteIndex] & StatusByteCommandNibbleMask) != (midiMessage.Message[StatusByteIndex] & StatusByteCommandNibbleMask))
            {
                return false;
            }

            for (var sourceIndex = 1; sourceIndex < Message.Length; sourceIndex++)
            {
                if (Message[sourceIndex] != midiMessage.Message[sourceIndex])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
