// Stand-in for the motor drive (a device): a Modbus slave on the far end of a serial pair.
// Usage: mono Drive.exe PORT [--rtu] [SEEDFILE]
// It answers 03 (read) and 06 (write) for its slave ID from a plain register bank seeded from
// registers.txt, and 101 (multi-drive, ID 00) with one reply per driver whose CMD is below 100.
// The access level (0x0021) is never granted: it stays 0 whatever password is written to 0x0020.
// Reset (0x0030): 1 puts each parameter's Value back to its Default, 2 clears 0x0010.
// Any other function answers with Modbus exception 01.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;

internal static class Drive
{
    private const int SlaveID = 17;
    private const int AccessLevel = 0x0021;
    private const int ResetCommand = 0x0030;
    private const int NetIO = 0x0010;

    private static readonly Dictionary<int, int> Registers = new Dictionary<int, int>();
    private static readonly List<int> Parameters = new List<int>();
    private static bool Rtu;

    private static void Main(string[] args)
    {
        Rtu = Array.IndexOf(args, "--rtu") >= 0;
        string seed = args.Length > 1 && args[args.Length - 1] != "--rtu"
            ? args[args.Length - 1]
            : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registers.txt");
        foreach (string line in File.ReadAllLines(seed))
        {
            string[] part = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (part.Length < 2 || part[0].StartsWith("#"))
                continue;
            if (part[0] == "P")
                Parameters.Add(Convert.ToInt32(part[1], 16));
            else
                Registers[Convert.ToInt32(part[0], 16)] = Convert.ToInt32(part[1]) & 0xFFFF;
        }
        SerialPort port = new SerialPort(args[0], 115200);
        port.Open();
        Console.WriteLine("ready");
        List<byte> frame = new List<byte>();
        while (true)
        {
            Thread.Sleep(5);
            int waiting = port.BytesToRead;
            if (waiting > 0)
            {
                byte[] buffer = new byte[waiting];
                port.Read(buffer, 0, waiting);
                foreach (byte b in buffer)
                {
                    if (!Rtu && b == ':')
                        frame.Clear();
                    frame.Add(b);
                    if (!Rtu && b == '\n')
                    {
                        Answer(port, FromAscii(frame));
                        frame.Clear();
                    }
                }
            }
            else if (Rtu && frame.Count > 0)
            {
                // A silent gap ends an RTU frame.
                Answer(port, FromRtu(frame));
                frame.Clear();
            }
        }
    }

    private static byte[] FromAscii(List<byte> frame)
    {
        if (frame.Count < 9 || frame[0] != ':')
            return null;
        byte[] raw = new byte[(frame.Count - 3) / 2];
        byte sum = 0;
        for (int i = 0; i < raw.Length; i++)
        {
            raw[i] = Convert.ToByte(((char)frame[1 + 2 * i]).ToString() + (char)frame[2 + 2 * i], 16);
            sum += raw[i];
        }
        if (sum != 0)
            return null;
        Array.Resize(ref raw, raw.Length - 1);
        return raw;
    }

    private static byte[] FromRtu(List<byte> frame)
    {
        if (frame.Count < 4)
            return null;
        byte[] raw = frame.GetRange(0, frame.Count - 2).ToArray();
        int crc = Crc(raw);
        if ((crc & 0xFF) != frame[frame.Count - 2] || (crc >> 8) != frame[frame.Count - 1])
            return null;
        return raw;
    }

    private static void Answer(SerialPort port, byte[] request)
    {
        if (request == null)
            return;
        int function = request[1];
        if (request[0] == 0 && function == 101)
        {
            for (int i = 0; i < request[2]; i++)
            {
                int at = 3 + 6 * i;
                if (request[at + 1] < 100)
                {
                    Send(port, new byte[] { request[at], 101, request[at + 1], request[at + 2], request[at + 3], request[at + 4], request[at + 5] });
                }
            }
            return;
        }
        if (request[0] != SlaveID)
            return;
        int address = request[2] * 256 + request[3];
        int value = request[4] * 256 + request[5];
        // Any register count is answered here, and the byte count in reply[2] is cut to eight
        // bits. The Modbus standard limits function 03 to 1 to 125 registers and answers exception
        // 03 outside that range.
        if (function == 3)
        {
            byte[] reply = new byte[3 + 2 * value];
            reply[0] = SlaveID;
            reply[1] = 3;
            reply[2] = (byte)(2 * value);
            for (int i = 0; i < value; i++)
            {
                int word = Read(address + i);
                reply[3 + 2 * i] = (byte)(word >> 8);
                reply[4 + 2 * i] = (byte)word;
            }
            Send(port, reply);
        }
        else if (function == 6)
        {
            Write(address, value);
            Send(port, request);
        }
        else
        {
            Send(port, new byte[] { SlaveID, (byte)(function | 0x80), 1 });
        }
    }

    private static int Read(int address)
    {
        int value;
        return Registers.TryGetValue(address, out value) ? value : 0;
    }

    private static void Write(int address, int value)
    {
        if (address == AccessLevel)
            return;
        Registers[address] = value;
        if (address == ResetCommand && value == 1)
        {
            foreach (int parameter in Parameters)
                Registers[parameter] = Read(parameter + 1);
        }
        else if (address == ResetCommand && value == 2)
        {
            Registers[NetIO] = 0;
        }
    }

    private static void Send(SerialPort port, byte[] raw)
    {
        byte[] frame;
        if (Rtu)
        {
            int crc = Crc(raw);
            frame = new byte[raw.Length + 2];
            raw.CopyTo(frame, 0);
            frame[raw.Length] = (byte)crc;
            frame[raw.Length + 1] = (byte)(crc >> 8);
        }
        else
        {
            byte sum = 0;
            string text = ":";
            foreach (byte b in raw)
            {
                sum += b;
                text += b.ToString("X2");
            }
            text += ((byte)(-sum)).ToString("X2") + "\r\n";
            frame = System.Text.Encoding.ASCII.GetBytes(text);
        }
        port.Write(frame, 0, frame.Length);
    }

    private static int Crc(byte[] data)
    {
        int crc = 0xFFFF;
        foreach (byte b in data)
        {
            crc ^= b;
            for (int bit = 0; bit < 8; bit++)
                crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
        }
        return crc;
    }
}
