// Stand-in for a network unit and its radio, which cannot be had here. It answers CONF_IP over TCP
// as one unit would: the login, the unit's own network settings (si, an), its link table (di), the
// radio commands (gt, mg, pr, ri, rm, rp, rw, vr) and reset. What is written is kept in memory, so a
// read returns what the last write stored.
//   mono UnitStub.exe [--port 57000] [--digital]
// listens on 127.0.0.1; --digital gives a unit with a デジ簡 radio, otherwise its radio is 特小.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UnitStub
{
    public class Unit
    {
        static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");

        public readonly bool Digital;
        public readonly Dictionary<string, string> Si = new Dictionary<string, string> {
            { "ip", "192.168.000.001" }, { "mk", "255.255.255.000" }, { "gw", "192.168.000.254" },
            { "d0", "192.168.001.001" }, { "d1", "192.168.001.002" }, { "tp", "56000" }, { "up", "55000" }, { "an", "00" } };
        // di[N] = { ip, tp, up, ty }
        public readonly string[][] Di = Enumerable.Range(0, 9).Select(i => new[] { "000.000.000.000", "00000", "00000", "A" }).ToArray();
        // 特小 parameters in the order the unit reports them
        public readonly List<KeyValuePair<string, string>> Rf = new[] {
            "CH CLASS=00", "CH NO=02", "TONE=01", "VOL=15", "SQL=03", "COMP=00", "SCR=00", "POWER=01", "GROUP=00", "TONEM=00",
            "DCSCHG=00", "DCSN=0001", "SCRF=34", "MG=04", "AGC=00", "AGCT=06", "ALM=00", "HUP=00", "ATR=01", "SILENT=01", "MGF=09" }
            .Select(s => new KeyValuePair<string, string>(s.Split('=')[0], s.Split('=')[1])).ToList();
        public string MicGainMode = "N";
        /// <summary>When set, each reply goes out in two writes 300 ms apart, as over a slow line.</summary>
        public bool Split;
        // デジ簡 parameters: answer label, width in hex digits, value
        public readonly string[] DLabel = { "CH", "UC", "SC", "TCLASS", "SID", "SGRP", "DID", "DGRP", "CCLASS", "PCHG", "GCHG", "ACHG", "PC", "BEEP",
            "BELL", "MC", "ENDP", "SQL", "PW", "VOL", "TTALM", "PTTBEEP", "PTTH", "MGENA", "MGVALUE", "TXLIM", "TXREF", "UT" };
        public readonly string[] DValue = { "01", "0000", "0000", "00", "01", "01", "01", "01", "02", "00", "00", "00", "00", "00",
            "00", "00", "00", "05", "01", "1C", "00", "00", "00", "00", "00", "FFFF", "FFFF", "20" };
        readonly List<string> received = new List<string>();

        /// <summary>The commands received so far, copied under the lock the session adds them under.</summary>
        public string[] Received
        {
            get { lock (received) return received.ToArray(); }
        }

        readonly TcpListener listener;
        TcpClient session;

        public Unit(int port, bool digital)
        {
            Digital = digital;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public static void Main(string[] args)
        {
            int port = 57000;
            int p = Array.IndexOf(args, "--port");
            if (p >= 0) port = int.Parse(args[p + 1]);
            Unit unit = new Unit(port, args.Contains("--digital"));
            Console.WriteLine("unit stand-in on 127.0.0.1:" + port + ", radio " + (unit.Digital ? "デジ簡" : "特小"));
            unit.Run();
        }

        /// <summary>Serves on a background thread, for a test.</summary>
        public Unit Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            return this;
        }

        public void Stop()
        {
            listener.Stop();
        }

        /// <summary>Drops the line, as a unit that is switched off does.</summary>
        public void Drop()
        {
            TcpClient client = session;
            if (client != null) client.Close();
        }

        public void Run()
        {
            listener.Start();
            Serve();
        }

        void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                session = client;
                using (client)
                {
                    try { Session(client.GetStream()); }
                    catch (Exception e) { Console.WriteLine("session ended: " + e.Message); }
                }
            }
        }

        void Session(NetworkStream ns)
        {
            bool login = false;
            string pending = "";
            byte[] buf = new byte[1024];
            Send(ns, "LOGIN_ID?\r\n");
            while (true)
            {
                int n = ns.Read(buf, 0, buf.Length);
                if (n == 0) return;
                pending += Sjis.GetString(buf, 0, n);
                int nl;
                while ((nl = pending.IndexOf('\n')) >= 0)
                {
                    string cmd = pending.Substring(0, nl).Trim('\r', ' ');
                    pending = pending.Substring(nl + 1);
                    if (cmd.Length == 0) continue;
                    lock (received) received.Add(cmd);
                    Console.WriteLine("> " + cmd);
                    if (!login)
                    {
                        login = cmd == "draralin";
                        Reply(ns, login ? "SV UNIT A 01.00\r\nFV FPGA A 01.00\r\nBV BOOT A 01.00\r\n>OK\r\n" : ">ERROR\r\n");
                    }
                    else if (cmd == "reset")
                    {
                        return;
                    }
                    else
                    {
                        Reply(ns, Answer(cmd));
                    }
                }
            }
        }

        static void Send(NetworkStream ns, string text)
        {
            byte[] data = Sjis.GetBytes(text);
            ns.Write(data, 0, data.Length);
        }

        void Reply(NetworkStream ns, string text)
        {
            int half = Split ? text.Length / 2 : text.Length;
            Send(ns, text.Substring(0, half));
            if (half == text.Length) return;
            Thread.Sleep(300);
            Send(ns, text.Substring(half));
        }

        const string OK = ">OK\r\n", ERROR = ">ERROR\r\n";

        public string Answer(string cmd)
        {
            string[] a = cmd.Split(new[] { ' ' }, 2);
            string arg = a.Length > 1 ? a[1] : "";
            string[] f = arg.Split(',');
            switch (a[0])
            {
                case "si":
                    if (arg == "")
                        return "IP   " + Si["ip"] + "\r\nMASK " + Si["mk"] + "\r\nGW   " + Si["gw"] + "\r\nDNS0 " + Si["d0"] + "\r\nDNS1 " + Si["d1"] + "\r\n" + OK;
                    if (!Si.ContainsKey(f[0]) || f[0] == "an") return ERROR;
                    Si[f[0]] = string.Join(".", f.Skip(1));
                    return OK;
                case "an":
                    Si["an"] = arg;
                    return arg + "\r\n" + OK;
                case "di":
                    int no;
                    if (!int.TryParse(f[0], out no) || no < 0 || no > 8) return ERROR;
                    string[] d = Di[no];
                    if (f.Length == 1)
                        return "IP  " + d[0] + "\r\nTCP PORT " + d[1] + "\r\nUDP PORT " + d[2] + "\r\nTYP " + d[3] + "\r\n" + OK;
                    int k = Array.IndexOf(new[] { "ip", "tp", "up", "ty" }, f[1]);
                    if (k < 0) return ERROR;
                    d[k] = string.Join(".", f.Skip(2));
                    return OK;
                case "gt":
                    return (Digital ? "UD" : "UP") + "\r\n" + OK;
                case "mg":
                    if (arg == "") return MicGainMode + "\r\n" + OK;
                    MicGainMode = arg;
                    return OK;
                case "pr":
                case "ri":
                case "rm":
                    return OK;
                case "rw":
                    return "WHO " + (arg == "d" ? "DIGITAL RADIO" : "SPECIFIED LOW POWER RADIO") + "\r\n" + OK;
                case "vr":
                    return "VER 1.00\r\n" + OK;
                case "rp":
                    if (arg == "u")
                        return string.Concat(Rf.Select(p => p.Key + " " + p.Value + "\r\n")) + OK;
                    if (arg == "d")
                        return string.Concat(DLabel.Select((l, i) => l + " " + DValue[i] + "\r\n")) + OK;
                    if (arg.StartsWith("u,AL~")) return SetRf(arg.Substring(5)) ? OK : ERROR + ">RF\r\n";
                    if (arg.StartsWith("d,AL~SET")) return SetDigital(arg.Substring(8)) ? OK : ERROR + ">RF\r\n";
                    return ERROR;
                default:
                    return ERROR;
            }
        }

        void SetRfValue(string key, string value)
        {
            int i = Rf.FindIndex(p => p.Key == key);
            Rf[i] = new KeyValuePair<string, string>(key, value);
        }

        static string Flag(string v)
        {
            return v == "ON" || v == "H" ? "01" : "00";
        }

        /// <summary>Stores one 特小 item as Rf_para_Set writes it, in the code the unit reports.</summary>
        bool SetRf(string item)
        {
            // longer names first, so that TONEM is not taken for TONE, nor SCRF for SCR
            string[] names = { "CH", "TONEM", "TONE", "VOL", "SQL", "COMP", "SCRF", "SCR", "POWER", "GROUP", "DCX", "SILENT", "MGF", "MG", "AGCT", "AGC", "HUP", "ALM", "ATR" };
            string name = names.FirstOrDefault(item.StartsWith);
            if (name == null) return false;
            string v = item.Substring(name.Length);
            switch (name)
            {
                case "CH":
                    // CHL02, CHB02A, CHL02RB, ...: band, channel, then the half-duplex or repeater suffix
                    string[] classes = { "L", "B", "LA", "LB", "BA", "BB", "LRA", "BRA", "LRB", "BRB" };
                    if (v.Length < 3) return false;
                    int c = Array.IndexOf(classes, v.Substring(0, 1) + v.Substring(3));
                    if (c < 0) return false;
                    SetRfValue("CH CLASS", c.ToString("D2"));
                    SetRfValue("CH NO", v.Substring(1, 2));
                    return true;
                case "COMP":
                case "SCR":
                case "POWER":
                    SetRfValue(name, Flag(v));
                    return true;
                case "DCX":
                    // "00" + code for 83波, "1" + code for 108波; the unit reports the code in four digits
                    bool wave108 = v.StartsWith("1");
                    SetRfValue("DCSCHG", wave108 ? "01" : "00");
                    SetRfValue("DCSN", v.Substring(wave108 ? 1 : 2).PadLeft(4, '0'));
                    return true;
                case "TONE":
                case "VOL":
                case "SQL":
                case "SCRF":
                case "MGF":
                case "AGCT":
                case "HUP":
                    SetRfValue(name, v);
                    return true;
                default:
                    // one-digit settings: TONEM, GROUP, SILENT, MG, AGC, ALM, ATR
                    SetRfValue(name, v.PadLeft(2, '0'));
                    return true;
            }
        }

        /// <summary>Stores all デジ簡 values, joined in table order, each of its table width.</summary>
        bool SetDigital(string values)
        {
            if (values.Length != DValue.Sum(v => v.Length)) return false;
            int pos = 0;
            for (int i = 0; i < DValue.Length; i++)
            {
                int width = DValue[i].Length;
                DValue[i] = values.Substring(pos, width);
                pos += width;
            }
            return true;
        }
    }
}
