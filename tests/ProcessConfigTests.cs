/*
 * Builds RunMultiProcessFromConfig from JSON, its Base64 form, text that is neither, or nothing at
 * all. Each sh process writes its own process id ($$) to a file in a temp folder, so start order
 * can be read back.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using WelriLio.WindowsTools.UI.OS;
using Xunit;

public class ProcessConfigTests
{
    [Fact]
    public void JsonAndItsBase64StartTheSameProcessesInOrder()
    {
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        // Order 2 is listed first, so a start order of first then second shows sorting by Order
        // rather than list position.
        var json = "[{\"ProcessName\":\"sh\",\"Arguments\":\"-c \\\"seq 20000 && seq 20000 >&2 && echo $$ > second\\\"\",\"Order\":2,\"WorkingDir\":\"" + dir + "\"},"
            + "{\"ProcessName\":\"sh\",\"Arguments\":\"-c \\\"echo $$ > first\\\"\",\"Order\":1,\"WorkingDir\":\"" + dir + "\"}]";
        var fromBase64 = new RunMultiProcessFromConfig(Convert.ToBase64String(Encoding.UTF8.GetBytes(json)));
        var fromJson = new RunMultiProcessFromConfig(json);
        // Each entry is flattened to a string, so the lists compare by content.
        Func<RunMultiProcessFromConfig, object> processes = r => r.ProcessToStart.ConvertAll(p => $"{p.ProcessName} {p.Arguments} {p.Order} {p.WorkingDir}");
        Assert.Equal(processes(fromJson), processes(fromBase64));

        fromBase64.Run();
        // Process ids are handed out in rising order, so the one started first has the lower id.
        Assert.True(Pid(dir, "first") < Pid(dir, "second"));
        Directory.Delete(dir, true);
    }

    private static int Pid(string dir, string file)
    {
        var path = Path.Combine(dir, file);
        // Waits up to 100 × 50 ms = 5 s, because the file can exist yet be empty until echo writes
        // into it.
        for (var i = 0; i < 100 && (!File.Exists(path) || File.ReadAllText(path) == ""); i++)
        {
            Thread.Sleep(50);
        }
        return int.Parse(File.ReadAllText(path));
    }

    [Fact]
    public void TextThatIsNeitherOrNoSettingStartsNothing()
    {
        var errors = new StringWriter();
        Console.SetError(errors);
        // Neither valid JSON nor Base64 gives an empty list and an [Error] line; Run then starts
        // nothing.
        var neither = new RunMultiProcessFromConfig("not a config");
        Assert.Empty(neither.ProcessToStart);
        Assert.Contains("[Error]", errors.ToString());
        neither.Run();
        // An empty string also gives no processes, unlike the parameterless constructor below,
        // which reads the setting.
        var noSetting = new RunMultiProcessFromConfig("");
        Assert.Empty(noSetting.ProcessToStart);
        noSetting.Run();
    }

    [Fact]
    public void WithoutTextTheSettingCfRmOfTheProgramsConfigIsRead()
    {
        var fromSetting = new RunMultiProcessFromConfig();
        // The test program's cf-rm setting holds exactly one entry, named "true".
        Assert.Equal("true", Assert.Single(fromSetting.ProcessToStart).ProcessName);
        fromSetting.Run();
    }
}
