/*
 * Checks NetUtils' static helpers on plain and edge inputs: Int32 text, host-to-IP resolution,
 * character codes and unicode unescaping, and a single TCP request to a local listener. The
 * assembly attribute below turns off parallel runs for every test class, so the forms, timer and
 * fixed service port of JobTests never overlap.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using garnelio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NetUtilsTests
{
    [Fact]
    public void IsIntAcceptsOnlyInt32Text()
    {
        Assert.True(NetUtils.isInt(" -12 "));
        Assert.False(NetUtils.isInt("1.5"));
        Assert.False(NetUtils.isInt(null));
        // 2147483648 is int.MaxValue + 1.
        Assert.False(NetUtils.isInt("2147483648"));
    }

    [Fact]
    public void Hostname2ipKeepsLiteralsAndHidesFailures()
    {
        Assert.Equal("127.0.0.1", NetUtils.Hostname2ip("127.0.0.1"));
        Assert.Equal("::1", NetUtils.Hostname2ip("0:0::1"));
        Exception e = Assert.Throws<Exception>(() => NetUtils.Hostname2ip("no-such-host.invalid"));
        Assert.Equal("域名解析失败", e.Message);
        Assert.Null(e.InnerException);
    }

    [Fact]
    public void CharToCodeAndUnescapeUnicode()
    {
        // Only the first character counts, minus 65536: 65 gives -65471.
        Assert.Equal(65 - 65536, NetUtils.CharToCode("AB"));
        Assert.Equal(0x4e2d - 65536, NetUtils.CharToCode("中"));
        Assert.Throws<IndexOutOfRangeException>(() => NetUtils.CharToCode(""));
        Assert.Equal("A中", NetUtils.UnescapeUnicode("u0041u4e2d"));
        Assert.Equal("", NetUtils.UnescapeUnicode(""));
        FormatException bad = Assert.ThrowsAny<FormatException>(() => int.Parse("zz", System.Globalization.NumberStyles.HexNumber));
        // Bad hex returns the parse error's message instead of throwing; the expected text comes
        // from the same parse, so it matches the runtime's wording.
        Assert.Equal(bad.Message, NetUtils.UnescapeUnicode("u0041uzz"));
    }

    [Fact]
    public void GetSocketSendsAndReadsOneReply()
    {
        // Port 0 lets the operating system pick a free port.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
        // 每个连接读一次，回一次
        Func<string, Task> serve = reply => Task.Run(() =>
        {
            using (Socket s = listener.AcceptSocket())
            {
                byte[] b = new byte[100];
                int n = s.Receive(b);
                s.Send(Encoding.Default.GetBytes(reply + Encoding.Default.GetString(b, 0, n)));
            }
        });
        Task t = serve("null echo:");
        // The reply "null echo:hi" comes back as " echo:hi" with the null removed, and spaces
        // around the port are accepted.
        Assert.Equal(" echo:hi", NetUtils.GetSocket("hi", "127.0.0.1", " " + port + " "));
        t.Wait();
        t = serve("nullnull");
        // The reply here is "nullnullnull", nothing but nulls, and gives the timeout text.
        Assert.Equal("连接超时，请重试！", NetUtils.GetSocket("null", "127.0.0.1", port));
        t.Wait();
        listener.Stop();
        // With the listener stopped the connect fails, and the error comes back as text rather
        // than as an exception.
        Assert.StartsWith("SocketException : ", NetUtils.GetSocket("hi", "127.0.0.1", port));
        // A host name is not resolved here: only an IP literal is accepted.
        Assert.Throws<FormatException>(() => NetUtils.GetSocket("hi", "localhost", port));
    }
}
