/*
 * Tests that each ConfigReader read returns its config file's text, or a fixed default when that
 * file is empty or missing, and that a log path blocked by a folder still yields the default.
 */
using System.IO;
using readpid;
using Xunit;

public class ConfigReaderTests
{
    /// <summary>
    /// Builds paths in the folder of the assembly holding ConfigReader.
    /// </summary>
    static string Beside(string name) =>
        Path.Combine(Path.GetDirectoryName(typeof(ConfigReader).Assembly.Location), name);

    // A folder where the log goes makes the log unwritable.
    static string WithLogBlocked(System.Func<string> read)
    {
        // CreateDirectory fails if a file already holds this name.
        File.Delete(@"d:\123.txt");
        Directory.CreateDirectory(@"d:\123.txt");
        // The finally step removes the folder even when read throws.
        try { return read(); }
        finally { Directory.Delete(@"d:\123.txt"); }
    }

    [Fact]
    public void ReadpidReturnsConfigTextOrDefault()
    {
        File.WriteAllText(Beside("config.txt"), "pid-42");
        Assert.Equal("pid-42", new ConfigReader().readpid());
        File.WriteAllText(Beside("config.txt"), "");
        // An empty file also gives the default.
        Assert.Equal("YOUR_PID", new ConfigReader().readpid());
        File.Delete(Beside("config.txt"));
        Assert.Equal("YOUR_PID", WithLogBlocked(new ConfigReader().readpid));
    }

    [Fact]
    public void ReadbuyidReturnsConfig2TextOrDefaultAndLogs()
    {
        File.WriteAllText(Beside("config2.txt"), "buy-7");
        Assert.Equal("buy-7", new ConfigReader().readbuyid());
        File.Delete(Beside("config2.txt"));
        Assert.Equal("YOUR_BUY_ID", new ConfigReader().readbuyid());
        // The missing config2.txt read wrote a log entry naming that file.
        Assert.Contains("config2.txt", File.ReadAllText(@"d:\123.txt"));
        Assert.Equal("YOUR_BUY_ID", WithLogBlocked(new ConfigReader().readbuyid));
    }
}
