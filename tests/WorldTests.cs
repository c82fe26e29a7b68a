/*
 * Runs the stage over long spans of frames and checks lifetimes and timers: a bullet that only
 * ends at a bullet border, Destory removing its object after 5 s, the item spawner and item drop
 * schedules, and which weapon each roll drops. World reads the live objects off the active scene.
 * World.Seed finds a seed whose System.Random sequence gives chosen rolls, because the engine's
 * Random.Range draws from a System.Random that InitState reseeds.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class WorldTests
{
    [Fact]
    public void ABulletGoesOnlyAtTheBulletBorder()
    {
        Program.Load("s_1");
        Program.Step("6 *30");
        Program.Step("Horizontal=1 Fire1 Right1");
        GameObject bullet = Assert.Single(World.Bullets());
        // At 20 per second and 0.02 s the minigun bullet moves 0.4 a frame, from about -3.4 to
        // about 8.6. That is still clear of BulletBorderRight, which a 0.2 box overlaps only past
        // x=8.9.
        Program.Step("*30"); // through Player2 and into the Right border
        Assert.Contains(bullet, World.Live());
        // This frame brings the bullet to about 9.0, into the bullet border.
        Program.Step("");
        Assert.DoesNotContain(bullet, World.Live());
    }

    [Fact]
    public void DestoryRemovesItsObjectAfterFiveSeconds()
    {
        Program.Load("s_1");
        GameObject dagger = Object.Instantiate(Program.Find<Player>().dagger_bullet, new Vector3(0, -20, 0), default);
        // 250 frames of 0.02 s are exactly 5 s, so the copy still stands here and is gone one
        // frame later.
        Program.Step("*250");
        Assert.Contains(dagger, World.Live());
        Program.Step("");
        Assert.DoesNotContain(dagger, World.Live());
    }

    [Fact]
    public void ItemSpawnerDropsItsItemOnceAfterFortyFiveSeconds()
    {
        Program.Load("s_1");
        // 2250 frames are 45 s, one frame short of the spawn; the thousand frames that follow add
        // no second item 7.
        Program.Step("*2250");
        Assert.DoesNotContain(7, World.Items());
        Program.Step("");
        Assert.Single(World.Items(), 7);
        Program.Step("*1000");
        Assert.Single(World.Items(), 7);
    }

    [Fact]
    public void ItemDropDropsAtStartAndEveryFifteenSeconds()
    {
        World.Seed(20, 40);
        Program.Load("s_1");
        // Roll 20 drops weapon 1 at start and roll 40 weapon 2. After 750 frames, exactly 15 s,
        // the second drop comes on the next frame.
        Program.Step("*750");
        Assert.Equal(new[] { 1 }, World.Items());
        Program.Step("");
        Assert.Equal(new[] { 1, 2 }, World.Items());
    }

    /// <summary>
    /// Each band's first and last roll, with the weapon dropped: 1 to 5 give 6, 6 to 15 give 4, 16
    /// to 35 give 1, 36 to 55 give 2, 56 to 70 give 3, 71 to 80 give 5, and 81 to 99 drop nothing.
    /// </summary>
    [Theory]
    [InlineData(1, 6)]
    [InlineData(5, 6)]
    [InlineData(6, 4)]
    [InlineData(15, 4)]
    [InlineData(16, 1)]
    [InlineData(35, 1)]
    [InlineData(36, 2)]
    [InlineData(55, 2)]
    [InlineData(56, 3)]
    [InlineData(70, 3)]
    [InlineData(71, 5)]
    [InlineData(80, 5)]
    [InlineData(81, 0)]
    [InlineData(99, 0)]
    public void TheRollChoosesTheDropAtEachBandsEdges(int roll, int weapon)
    {
        World.Seed(roll);
        Program.Load("s_1");
        Program.Step("");
        Assert.Equal(weapon == 0 ? new int[0] : new[] { weapon }, World.Items());
    }

    [Fact]
    public void TheTestObjectAtSixBelowLoadsS2()
    {
        Program.Load("s_1");
        GameObject probe = new GameObject("test");
        probe.AddComponent<test>();
        probe.transform.position = new Vector3(20, -5.99f, 0);
        Program.Step("");
        Assert.Equal("s_1", SceneManager.GetActiveScene().name);
        probe.transform.position = new Vector3(20, -6, 0);
        Program.Step("");
        Assert.Equal("s_2", SceneManager.GetActiveScene().name);
    }
}

static class World
{
    public static GameObject[] Live() => SceneManager.GetActiveScene().GetRootGameObjects();

    public static GameObject[] Bullets() => Live().Where(obj => obj.GetComponent<Bullet>() != null).ToArray();

    /// <summary>
    /// Gives the weapon number of each live item, in scene order.
    /// </summary>
    public static int[] Items() => Live().Select(obj => obj.GetComponent<item>()).Where(drop => drop != null).Select(drop => drop.weapon).ToArray();

    // Seeds the engine's dice so that its first rolls of Random.Range(1, 100) are these.
    public static void Seed(params int[] rolls)
    {
        // Tries seeds from 0 upward, and a fresh System.Random per seed replays what the engine
        // will draw after InitState. A list of rolls that no seed yields keeps the loop searching.
        for (int seed = 0; ; seed++)
        {
            System.Random dice = new System.Random(seed);
            if (rolls.All(roll => dice.Next(1, 100) == roll))
            {
                Random.InitState(seed);
                return;
            }
        }
    }
}
