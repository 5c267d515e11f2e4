/*
 * Loads the mod once from the build folder after writing a size range of 3 to 4 and a saved
 * reefback size of 0.5, then checks the x scale of spawned creatures.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using Xunit;

public class ModTests
{
    private static readonly string Folder = AppContext.BaseDirectory;

    static ModTests()
    {
        File.WriteAllText(Path.Combine(Folder, "config.json"), "{\"minsize\": 3, \"maxsize\": 4}");
        File.WriteAllText(Path.Combine(Folder, "CreatureConfig.json"), "{\"CreatureSizes\": {\"reefback\": 0.5}}");
        Program.LoadMod(Folder);
    }

    [Fact]
    public void LoadedModGivesASavedSize()
    {
        Assert.Equal(0.5f, Program.Spawn("Reefback").transform.localScale.x);
    }

    [Fact]
    public void FirstSpawnPicksFromOptionsAndSavesForLaterSpawns()
    {
        float scale = Program.Spawn("Peeper").transform.localScale.x;
        Assert.InRange(scale, 3f, 4f);
        // The size is stored under the lowercase key peeper, although the spawn name is Peeper.
        Assert.Equal(scale, (float)JObject.Parse(File.ReadAllText(Path.Combine(Folder, "CreatureConfig.json")))["CreatureSizes"]["peeper"]);
        Assert.Equal(scale, Program.Spawn("Peeper").transform.localScale.x);
    }

    [Fact]
    public void DeadAndSwimmingCreaturesKeepTheirScale()
    {
        // 1 is the stub Transform's default scale, so dead and swimming reefbacks are left
        // unscaled despite the saved 0.5.
        Assert.Equal(1f, Program.Spawn("dead:Reefback").transform.localScale.x);
        Assert.Equal(1f, Program.Spawn("swim:Reefback").transform.localScale.x);
    }
}
