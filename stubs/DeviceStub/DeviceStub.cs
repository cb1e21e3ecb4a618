// Stand-in for the GSM dialer, not the real device: it plays the dialer on the device end of a
// pseudo-terminal, with an 870-byte memory that starts as the factory image (factory.bin, the
// bytes of new DataProgramming().Serialize()) and a clock kept as an offset from the PC's clock.
// Frames from the PC: STX, command, length N, N payload bytes, checksum of command, N and payload.
//   'W' address high, address low, data (at most 32): writes the memory, answers ACK or NAK.
//   'R' address high, address low, count (at most 32): answers STX, 'R', count, data, checksum.
//   'T' no payload: answers a 'T' frame with day, month, year % 100, hour, minute.
//   'S' those 5 bytes: sets the clock, answers ACK.
// A bad checksum, an address past the memory or an unknown command is answered with NAK.
// Usage: mono DeviceStub.exe <pseudo-terminal> [memory image]
using System;
using System.IO;

namespace DeviceStub
{
    class Program
    {
        const byte STX = 0x02, ACK = 0x06, NAK = 0x15;

        static byte[] memory;
        static TimeSpan clockOffset = TimeSpan.Zero;

        static void Main(string[] args)
        {
            string image = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "factory.bin");
            memory = File.ReadAllBytes(image);
            // Separate streams for the two directions: Mono's FileStream shares one buffer between
            // reads and writes, which garbles short answers on a pseudo-terminal.
            using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (FileStream output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("Dialer stand-in on {0}, memory {1} bytes", args[0], memory.Length);
                while (true)
                {
                    int b = port.ReadByte();
                    if (b < 0)
                        break;
                    if (b != STX)
                        continue;
                    int command = ReadByte(port);
                    int length = ReadByte(port);
                    byte[] payload = new byte[length];
                    int sum = command + length;
                    for (int i = 0; i < length; i++)
                    {
                        payload[i] = (byte)ReadByte(port);
                        sum += payload[i];
                    }
                    bool checksumOk = ReadByte(port) == (sum & 0xFF);
                    byte[] answer = checksumOk ? Serve((char)command, payload) : null;
                    if (answer == null)
                        answer = new byte[] { NAK };
                    output.Write(answer, 0, answer.Length);
                    output.Flush();
                    Console.WriteLine("{0} {1} bytes -> {2}", (char)command, length,
                        answer.Length == 1 ? (answer[0] == ACK ? "ACK" : "NAK") : answer.Length + " bytes");
                }
            }
        }

        static int ReadByte(Stream port)
        {
            int b = port.ReadByte();
            if (b < 0)
                throw new EndOfStreamException();
            return b;
        }

        /// <summary>Serves one command; null means NAK.</summary>
        static byte[] Serve(char command, byte[] payload)
        {
            switch (command)
            {
                case 'W':
                    {
                        if (payload.Length < 2 || payload.Length > 34)
                            return null;
                        int address = (payload[0] << 8) | payload[1];
                        if (address + payload.Length - 2 > memory.Length)
                            return null;
                        Array.Copy(payload, 2, memory, address, payload.Length - 2);
                        return new byte[] { ACK };
                    }
                case 'R':
                    {
                        if (payload.Length != 3 || payload[2] > 32)
                            return null;
                        int address = (payload[0] << 8) | payload[1];
                        if (address + payload[2] > memory.Length)
                            return null;
                        byte[] data = new byte[payload[2]];
                        Array.Copy(memory, address, data, 0, data.Length);
                        return Frame('R', data);
                    }
                case 'T':
                    {
                        DateTime now = DateTime.Now + clockOffset;
                        return Frame('T', new byte[] { (byte)now.Day, (byte)now.Month, (byte)(now.Year % 100), (byte)now.Hour, (byte)now.Minute });
                    }
                case 'S':
                    {
                        if (payload.Length != 5)
                            return null;
                        try
                        {
                            DateTime set = new DateTime(2000 + payload[2], payload[1], payload[0], payload[3], payload[4], 0);
                            clockOffset = set - DateTime.Now;
                        }
                        catch (ArgumentException)
                        {
                            return null;
                        }
                        return new byte[] { ACK };
                    }
                default:
                    return null;
            }
        }

        static byte[] Frame(char command, byte[] data)
        {
            byte[] frame = new byte[data.Length + 4];
            frame[0] = STX;
            frame[1] = (byte)command;
            frame[2] = (byte)data.Length;
            data.CopyTo(frame, 3);
            int sum = 0;
            for (int i = 1; i < frame.Length - 1; i++)
                sum += frame[i];
            frame[frame.Length - 1] = (byte)sum;
            return frame;
        }
    }
}
