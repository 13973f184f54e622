/*
 * Starts the built Server, Client and NameService assemblies with dotnet in temporary working
 * directories and checks what they print. Program merges stdout and stderr into one buffer and
 * kills the process tree on dispose, so a test can wait either for some text or for the exit. One
 * test passes the server's reference to clients through an IOR file. Another passes it through a
 * naming service on a free loopback port. A third publishes an in-process NullMapServant and runs
 * only the client. Server output builds up across runs, so AssertFullRun expects the server block
 * repeated once per completed client run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace HelloApp.Tests
{
/// <summary>The Server, Client and NameService programs run as processes, as the README starts them.</summary>
public class ProgramsTests
{
  /// <summary>
  /// Root is the nearest ancestor of the test's output folder that has a stubs folder. Output is
  /// the build output path relative to the test project, reused under each program's project so
  /// every assembly comes from the same build configuration.
  /// </summary>
  static readonly string Root = FindRoot(AppContext.BaseDirectory);
  static readonly string Output = Path.GetRelativePath(Path.Combine(Root, "tests", "HelloApp.Tests"), AppContext.BaseDirectory);

  static string FindRoot(string dir)
  {
    // Trimming the trailing '/' makes GetDirectoryName step up to the parent instead of returning
    // the same folder without its slash.
    return Directory.Exists(Path.Combine(dir, "stubs")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/')));
  }

  class Program : IDisposable
  {
    readonly Process _process;
    readonly StringBuilder _out = new StringBuilder();

    public Program(string project, string workDir, params string[] args)
    {
      ProcessStartInfo info = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = workDir };
      // For "src/Client" this gives Root/src/Client/<Output>/Client.dll.
      info.ArgumentList.Add(Path.Combine(Root, project, Output, Path.GetFileName(project) + ".dll"));
      foreach (string a in args)
        info.ArgumentList.Add(a);
      _process = Process.Start(info);
      // The handlers are attached before BeginOutputReadLine, so no line is missed. Both streams
      // write to one buffer from different threads, hence the shared lock.
      _process.OutputDataReceived += (s, e) => { lock (_out) _out.AppendLine(e.Data); };
      _process.ErrorDataReceived += (s, e) => { lock (_out) _out.AppendLine(e.Data); };
      _process.BeginOutputReadLine();
      _process.BeginErrorReadLine();
    }

    public string Text { get { lock (_out) return _out.ToString(); } }

    public bool Exited(int seconds)
    {
      bool exited = _process.WaitForExit(seconds * 1000);
      // The timed wait can return before redirected output is drained. The untimed call also waits
      // for the asynchronous readers, so Text is complete.
      if (exited)
        _process.WaitForExit();
      return exited;
    }

    public int ExitCode => _process.ExitCode;

    public void WaitFor(string text)
    {
      // Polls every 100 ms for up to 300 tries, about 30 seconds, and then lets the assertion
      // report the text seen so far.
      for (int i = 0; i < 300 && !Text.Contains(text); i++)
        Thread.Sleep(100);
      Assert.Contains(text, Text);
    }

    public void Dispose()
    {
      // Kill(true) ends the whole process tree, not just the dotnet host.
      if (!_process.HasExited)
        _process.Kill(true);
      _process.WaitForExit();
    }
  }

  static string RunClient(string workDir, params string[] args)
  {
    using (Program client = new Program("src/Client", workDir, args))
    {
      Assert.True(client.Exited(60), "client hangs: " + client.Text);
      Assert.Equal(0, client.ExitCode);
      return client.Text;
    }
  }

  static void AssertFullRun(Program server, string clientOut, int run)
  {
    // Carriage returns are dropped so that CRLF output still matches. Capacity 8 with load factor
    // 0.75 gives threshold 6.
    Assert.Contains("Success to get HashMap\nLoadfactor = 0.75\nCapacity = 8\nThreshhold = 6\nSize = 0\n", clientOut.Replace("\r", ""));
    // After run n, the server's accumulated output must contain the three-line block n times in a
    // row.
    server.WaitFor(string.Concat(System.Linq.Enumerable.Repeat("Say hello...\nRecieved vector\nVector size : 5\n", run)));
  }

  [Fact]
  public void ServerAndClientTalkThroughAReferenceFile()
  {
    string dir = Directory.CreateTempSubdirectory().FullName;
    string clientOut;
    using (Program server = new Program("src/Server", dir, "hello.ior"))
    {
      string written = "";
      // Retries until the file ends with a newline, which means the server has finished writing
      // its line.
      for (int i = 0; i < 300 && !written.EndsWith("\n"); i++, Thread.Sleep(100))
        try { written = File.ReadAllText(Path.Combine(dir, "hello.ior")); }
        catch (IOException) { } // not there yet, or still locked by the server writing it
      // Drops the empty piece after the final newline, leaving exactly the IOR lines.
      string[] lines = written.Split('\n')[..^1];
      Assert.Single(lines);
      Assert.StartsWith("IOR:", lines[0]);

      AssertFullRun(server, RunClient(dir, "hello.ior"), 1);
      AssertFullRun(server, RunClient(dir, "hello.ior"), 2);
      // Exited(0) checks, without waiting, that the server is still running after serving two
      // clients.
      Assert.False(server.Exited(0));
    }
    // The server was killed on dispose, but the file still names it. The client's calls then fail,
    // and RunClient still requires exit code 0.
    clientOut = RunClient(dir, "hello.ior");
    Assert.Contains("A CORBA System exception has been intercepted", clientOut);
  }

  [Fact]
  public void ServerAndClientMeetInTheNamingService()
  {
    string dir = Directory.CreateTempSubdirectory().FullName;
    // Binding port 0 makes the OS pick a free port. The probe is stopped so the name service can
    // listen on that port.
    TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
    probe.Start();
    int port = ((IPEndPoint) probe.LocalEndpoint).Port;
    probe.Stop();
    string[] naming = { "-ORBInitRef", "NameService=corbaloc::127.0.0.1:" + port + "/NameService" };
    using (Program nameService = new Program("stubs/NameService", dir, port.ToString()))
    {
      // Clients must not resolve the name before the service is listening.
      nameService.WaitFor("listening");
      using (Program unbound = new Program("src/Client", dir, naming))
      {
        // No server has bound HelloService yet, so the client's lookup reports NotFound; only the
        // exit and the text are checked.
        Assert.True(unbound.Exited(60));
        Assert.Contains("NotFound", unbound.Text);
      }
      using (Program server = new Program("src/Server", dir, naming))
        for (int run = 1; run <= 2; run++)
          AssertFullRun(server, RunClientOnceServed(dir, naming), run);
      // HelloService is still bound to the stopped server; a new one replaces that binding.
      using (Program second = new Program("src/Server", dir, naming))
        AssertFullRun(second, RunClientOnceServed(dir, naming), 1);
    }
  }

  /// <summary>The client retries while no running server has bound HelloService yet.</summary>
  static string RunClientOnceServed(string dir, string[] naming)
  {
    string clientOut = null;
    for (int i = 0; i < 100 && (clientOut == null || !clientOut.Contains("Success to get HashMap")); i++)
    {
      using Program client = new Program("src/Client", dir, naming);
      Assert.True(client.Exited(60));
      clientOut = client.Text;
    }
    return clientOut;
  }

  class NullMapServant : demo.HelloApp.HelloInterfaceImpl
  {
    /// <summary>
    /// Set by the getter, so the test can see that the client went on to read bigDecimal after
    /// receiving the null map.
    /// </summary>
    public bool BigDecimalRead;

    public override J2ee.Java.Util.HashMap GetHashMap(int arg0) { return null; }

    public override J2ee.Java.Math.BigDecimal bigDecimal { get { BigDecimalRead = true; return null; } set { } }
  }

  [Fact]
  public void ClientGoesOnPastANullMap()
  {
    string dir = Directory.CreateTempSubdirectory().FullName;
    NullMapServant servant = new NullMapServant();
    // Publishes the servant from this test process's server ORB, so the client process connects
    // back to this process.
    File.WriteAllText(Path.Combine(dir, "hello.ior"), RemoteTests.Server.Object_To_String(RemoteTests.ServerPOA.Servant_To_Reference(servant)) + "\n");
    string clientOut = RunClient(dir, "hello.ior");
    Assert.DoesNotContain("Success to get HashMap", clientOut);
    Assert.True(servant.BigDecimalRead, clientOut);
  }
}
}
