// Stand-in for the AS/400 host: the host side of a TN5250E printer session (RFC 4777), for
// trying the printer emulator on this machine. It listens on 127.0.0.1, negotiates the
// terminal type and device name, answers the start-up with a response record (I902 "session
// successfully started", or the code given with --code, after which it closes), then sends
// each job given with --job as SCS print records and waits for the acknowledgement of each.
//
//   as400host --port N [--tls] [--code XXXX] [--silent] [--job file.txt]... [--close]
//
// A job file is plain text; a form feed character starts a new page. --silent accepts the
// connection and never answers. --close ends the session after the jobs. Everything it does
// is printed on standard output.
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

const byte IAC = 255, DO = 253, WILL = 251, SB = 250, SE = 240;
const byte BINARY = 0, TTYPE = 24, OPT_EOR = 25, NEW_ENVIRON = 39;

int port = 0;
bool tls = false, silent = false, close_after = false;
string code = "I902";
var jobs = new List<string>();
for (int i = 0; i < args.Length; i++)
{
	switch (args[i])
	{
	case "--port": port = int.Parse(args[++i]); break;
	case "--tls": tls = true; break;
	case "--code": code = args[++i]; break;
	case "--silent": silent = true; break;
	case "--close": close_after = true; break;
	case "--job": jobs.Add(args[++i]); break;
	default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
	}
}
Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
Encoding ebcdic = Encoding.GetEncoding(37);

X509Certificate2 certificate = null;
if (tls)
{
	using RSA rsa = RSA.Create(2048);
	var request = new CertificateRequest("CN=localhost", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
	using X509Certificate2 made = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(30));
	certificate = X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null);
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}{(tls ? " (TLS)" : "")}");
while (true)
{
	using TcpClient client = listener.AcceptTcpClient();
	Console.WriteLine("client connected");
	try
	{
		Stream stream = client.GetStream();
		if (tls)
		{
			var ssl = new SslStream(stream);
			ssl.AuthenticateAsServer(certificate, false, false);
			Console.WriteLine("TLS: " + ssl.SslProtocol);
			stream = ssl;
		}
		if (silent)
		{
			Console.WriteLine("staying silent");
			while (stream.ReadByte() >= 0) { }
		}
		else
		{
			Serve(new Telnet(stream));
		}
	}
	catch (Exception ex) when (ex is IOException || ex is EndOfStreamException || ex is System.Security.Authentication.AuthenticationException)
	{
		Console.WriteLine("connection ended: " + ex.Message);
	}
	Console.WriteLine("client gone");
}

void Serve(Telnet t)
{
	t.Send(IAC, DO, TTYPE);
	t.Expect(WILL, TTYPE);
	t.Send(IAC, SB, TTYPE, 1, IAC, SE);
	byte[] sub = t.Subnegotiation();
	Console.WriteLine("terminal type: " + Encoding.ASCII.GetString(sub, 2, sub.Length - 2));
	t.Send(IAC, DO, NEW_ENVIRON);
	t.Expect(WILL, NEW_ENVIRON);
	var send = new List<byte> { IAC, SB, NEW_ENVIRON, 1, 3 };
	send.AddRange(Encoding.ASCII.GetBytes("DEVNAME"));
	send.AddRange(new byte[] { IAC, SE });
	t.Send(send.ToArray());
	string device = DeviceName(t.Subnegotiation());
	Console.WriteLine("device name: " + device);
	t.Send(IAC, DO, OPT_EOR, IAC, WILL, OPT_EOR, IAC, DO, BINARY, IAC, WILL, BINARY);
	t.Expect(WILL, OPT_EOR);
	t.Expect(DO, OPT_EOR);
	t.Expect(WILL, BINARY);
	t.Expect(DO, BINARY);

	// Start-up response: header length 5, the code at 11+5, the device name at 23+5.
	byte[] reply = new byte[38];
	reply[2] = 0x12; reply[3] = 0xA0; reply[4] = 0x90; reply[6] = 5; reply[7] = 0x60; reply[8] = 0x06;
	ebcdic.GetBytes(code.PadRight(4).Substring(0, 4)).CopyTo(reply, 16);
	ebcdic.GetBytes("AS400   ").CopyTo(reply, 20);
	ebcdic.GetBytes(device.PadRight(10).Substring(0, 10)).CopyTo(reply, 28);
	t.Record(reply);
	Console.WriteLine("start-up response " + code);
	if (code != "I902")
	{
		return;
	}
	int n = 0;
	foreach (string job in jobs)
	{
		byte[] scs = Scs(File.ReadAllText(job));
		int records = 0;
		for (int at = 0; at < scs.Length; at += 200, records++)
		{
			byte[] rec = DataRecord(scs.AsSpan(at, Math.Min(200, scs.Length - at)).ToArray(), at == 0);
			t.Record(rec);
			t.Acknowledgement();
		}
		t.Record(DataRecord(Array.Empty<byte>(), false));
		t.Acknowledgement();
		Console.WriteLine($"job {++n} sent: {job}, {scs.Length} bytes in {records} records, acknowledged");
	}
	if (close_after)
	{
		Console.WriteLine("closing the session");
		return;
	}
	t.Drain();
}

static string DeviceName(byte[] sub)
{
	// IS, then USERVAR or VAR name VALUE value pairs
	string text = Encoding.ASCII.GetString(sub, 2, sub.Length - 2);
	int at = text.IndexOf("DEVNAME\u0001");
	if (at < 0)
	{
		return "";
	}
	string value = text.Substring(at + 8);
	int end = value.IndexOfAny(new[] { '\u0000', '\u0001', '\u0002', '\u0003' });
	return end < 0 ? value : value.Substring(0, end);
}

// Record: length, 12 A0, bytes 4-5 zero, header length 4, flags (0x10 starts a job), 0,
// opcode 1 (acknowledge), then the payload.
static byte[] DataRecord(byte[] payload, bool first)
{
	byte[] rec = new byte[10 + payload.Length];
	rec[2] = 0x12; rec[3] = 0xA0; rec[6] = 4; rec[7] = (byte)(first ? 0x10 : 0); rec[9] = 1;
	payload.CopyTo(rec, 10);
	return rec;
}

// SCS: SHF (132 columns), SVF (66 lines), SLD (6 lines an inch), then the lines ended by NL
// and the pages separated by FF.
byte[] Scs(string text)
{
	var scs = new List<byte> { 0x2B, 0xC1, 0x02, 132, 0x2B, 0xC2, 0x02, 66, 0x2B, 0xC6, 0x02, 12 };
	string[] pages = text.Replace("\r\n", "\n").TrimEnd('\n', '\f').Split('\f');
	for (int p = 0; p < pages.Length; p++)
	{
		if (p > 0)
		{
			scs.Add(0x0C);
		}
		foreach (string line in pages[p].Trim('\n').Split('\n'))
		{
			scs.AddRange(ebcdic.GetBytes(line));
			scs.Add(0x15);
		}
	}
	return scs.ToArray();
}

class Telnet
{
	const byte IAC = 255, SB = 250, SE = 240, EOR = 239;
	readonly Stream s;

	public Telnet(Stream stream) { s = stream; }

	int Next()
	{
		int b = s.ReadByte();
		if (b < 0) throw new EndOfStreamException("the client closed the connection");
		return b;
	}

	public void Send(params byte[] data) { s.Write(data); s.Flush(); }

	public void Record(byte[] rec)
	{
		rec[0] = (byte)(rec.Length >> 8);
		rec[1] = (byte)rec.Length;
		var data = new List<byte>();
		foreach (byte b in rec)
		{
			data.Add(b);
			if (b == IAC) data.Add(IAC);
		}
		data.Add(IAC);
		data.Add(EOR);
		Send(data.ToArray());
	}

	// Reads to the next telnet command; data, subnegotiations and records arrive as such.
	(int verb, int option, byte[] data) Read()
	{
		var data = new List<byte>();
		while (true)
		{
			int b = Next();
			if (b != IAC) { data.Add((byte)b); continue; }
			int c = Next();
			if (c == IAC) { data.Add(IAC); continue; }
			if (c == EOR) return (EOR, 0, data.ToArray());
			if (c == SB)
			{
				var sub = new List<byte>();
				while (true)
				{
					int d = Next();
					if (d == IAC && (d = Next()) == SE) return (SB, 0, sub.ToArray());
					sub.Add((byte)d);
				}
			}
			if (c >= 251) return (c, Next(), null);
		}
	}

	public void Expect(byte verb, byte option)
	{
		var got = Read();
		if (got.verb != verb || got.option != option)
			throw new IOException($"expected {verb} {option}, got {got.verb} {got.option}");
	}

	public byte[] Subnegotiation()
	{
		var got = Read();
		if (got.verb != SB) throw new IOException("expected a subnegotiation, got " + got.verb);
		return got.data;
	}

	public void Acknowledgement()
	{
		var got = Read();
		if (got.verb != EOR || got.data.Length != 10) throw new IOException("expected a 10-byte acknowledgement");
	}

	public void Drain()
	{
		while (true)
		{
			var got = Read();
			if (got.verb == EOR) Console.WriteLine($"record of {got.data.Length} bytes received");
		}
	}
}
