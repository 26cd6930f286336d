using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class HttpClientTests
{
    private static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    [Fact]
    public void OkReturnsBodyAndNotFoundReturnsMinusOneWithEmptyBody()
    {
        int port = FreePort();
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Thread server = new Thread(() =>
        {
            for (int i = 0; i < 2; i++)
            {
                HttpListenerContext context = listener.GetContext();
                if (context.Request.Url.AbsolutePath == "/games.txt")
                {
                    byte[] body = Encoding.ASCII.GetBytes("Tetris;Pinball");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        });
        server.Start();

        HttpClient client = new HttpClient();
        Assert.Equal(0, client.doRequest("http://127.0.0.1:" + port + "/games.txt"));
        Assert.Equal("Tetris;Pinball", client.getResponseString());
        Assert.Equal(-1, client.doRequest("http://127.0.0.1:" + port + "/missing.txt"));
        Assert.Equal("", client.getResponseString());

        server.Join();
        listener.Stop();
    }

    [Fact]
    public void PortWithNoListenerReturnsMinusOne()
    {
        Assert.Equal(-1, new HttpClient().doRequest("http://127.0.0.1:" + FreePort() + "/"));
    }
}
