/*
 * Plays stage s_1 through Program.Step and checks both fighters: movement at the speed Scenes.Arm
 * sets, the border touch flags, picking a weapon by number key, the bullets each weapon spawns,
 * the per-weapon shot delays, item pickup, and the fall that ends the round. Each test starts with
 * Program.Load, so it begins from a freshly built stage at time 0 and reads state off the objects
 * Program.Find returns. Fire1, Right1, Left1, Horizontal and Vertical drive Player; Fire2, Right2,
 * Left2, H and V drive Player2.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PlayerTests
{
    [Fact]
    public void MovesAtItsSpeedAndTheAnimatorFollowsTheHorizontalInput()
    {
        Program.Load("s_1");
        Player player = Program.Find<Player>();
        Animator anim = player.GetComponent<Animator>();
        Program.Step("Horizontal=1 Vertical=-1 *10");
        // Speed 3 over ten frames of 0.02 s moves Player from x=-4 by 0.6 to -3.4, while the
        // vertical expectation is 1.1 times that step and downward, -0.66.
        Assert.Equal(-4 + 10 * 3 * 0.02f, player.transform.position.x, 3);
        Assert.Equal(-10 * 3 * 1.1f * 0.02f, player.transform.position.y, 3);
        Assert.Equal(1, anim.GetInteger("Input"));
        // An empty line holds nothing for a frame, so the animator's Input integer is expected
        // back at 0.
        Program.Step("");
        Assert.Equal(0, anim.GetInteger("Input"));
    }

    [Fact]
    public void BordersStopBothPlayersWhileTouchedAndLetThemWalkBack()
    {
        Program.Load("s_1");
        Player player = Program.Find<Player>();
        Player2 player2 = Program.Find<Player2>();
        // A hundred frames move each fighter about 6 units. That is enough to reach the Left
        // border (x from -9.5 to -8.5) and the Bottom border from (-4, 0), and the Right and Top
        // borders from (4, 0).
        Program.Step("Horizontal=-1 Vertical=-1 H=1 V=1 *100");
        Assert.True(player.isTouchLeft && player.isTouchBottom && player2.isTouchRight && player2.isTouchTop);
        // A 1 by 1 fighter box first overlaps the Left border once x drops below -8, so -8.1
        // allows it to stop no more than one 0.06 step past first contact. The same holds for
        // Bottom at -4.
        Assert.True(player.transform.position.x > -8.1f && player.transform.position.y > -4.1f);
        Assert.True(player2.transform.position.x < 8.1f && player2.transform.position.y < 4.1f);
        // Ten frames back at 0.06 a step carry each fighter about 0.6 inward, from near ±8 to
        // inside ±7.5, and off every border.
        Program.Step("Horizontal=1 Vertical=1 H=-1 V=-1 *10");
        Assert.False(player.isTouchLeft || player.isTouchBottom || player2.isTouchRight || player2.isTouchTop);
        Assert.True(player.transform.position.x > -7.5f && player2.transform.position.x < 7.5f);
    }

    // Each row: the weapon's key, what is held to fire, and the bullets made:
    // prefab, count, offset x from..to, offset y from..to, velocity x.
    [Theory]
    [InlineData("1", "Horizontal=1 Fire1 Right1", "Revolver_bullet_R 1 0.1 0.1 0 0 100")]
    [InlineData("1", "Horizontal=-1 Fire1 Left1", "Revolver_bullet_L 1 -0.1 -0.1 0 0 -100")]
    [InlineData("2", "Horizontal=1 Fire1 Right1", "sniper_rifle_bullets_R 1 0.1 0.1 0 0 200")]
    [InlineData("2", "Horizontal=-1 Fire1 Left1", "sniper_rifle_bullets_L 1 -0.1 -0.1 0 0 -200")]
    [InlineData("3", "Horizontal=1 Fire1 Right1", "shotgun_bullet 8 0.2 0.4 -0.4 0.2 40")]
    [InlineData("3", "Horizontal=-1 Fire1 Left1", "shotgun_bullet 8 -0.4 -0.2 -0.4 0.2 -40")]
    [InlineData("4", "Horizontal=1 Fire1 Right1", "arrow_R 1 0.1 0.1 -0.005 -0.005 200")]
    [InlineData("4", "Horizontal=-1 Fire1 Left1", "arrow_L 1 -0.1 -0.1 -0.005 -0.005 -200")]
    [InlineData("5", "Horizontal=1 Fire1 Right1", "dagger_bullet 1 0.1 0.1 0 0 120")]
    [InlineData("5", "Horizontal=-1 Fire1 Left1", "dagger_bullet 1 -0.1 -0.1 0 0 -120")]
    [InlineData("6", "Horizontal=1 Fire1 Right1", "min_bullet_R 1 0.2 0.2 0 0 20")]
    [InlineData("6", "Horizontal=-1 Fire1 Left1", "min_bullet_L 1 -0.2 -0.2 0 0 -20")]
    [InlineData("7", "Horizontal=1 Fire1 Right1", "shotgun_bullet 8 0.2 0.4 -0.4 0.2 100")]
    [InlineData("7", "Horizontal=-1 Fire1 Left1", "shotgun_bullet 8 -0.45 -0.25 -0.45 0.25 -100")]
    [InlineData("1", "H=1 Fire2 Right2", "Revolver_bullet_R 1 0.1 0.1 0 0 100")]
    [InlineData("1", "H=-1 Fire2 Left2", "Revolver_bullet_L 1 -0.1 -0.1 0 0 -100")]
    [InlineData("2", "H=1 Fire2 Right2", "sniper_rifle_bullets_R 1 0.1 0.1 0 0 200")]
    [InlineData("2", "H=-1 Fire2 Left2", "sniper_rifle_bullets_L 1 -0.1 -0.1 0 0 -200")]
    [InlineData("3", "H=1 Fire2 Right2", "shotgun_bullet 8 0.2 0.4 -0.4 0.2 40")]
    [InlineData("3", "H=-1 Fire2 Left2", "shotgun_bullet 8 -0.4 -0.2 -0.4 0.2 -40")]
    [InlineData("4", "H=1 Fire2 Right2", "arrow_R 1 0.1 0.1 -0.005 -0.005 200")]
    [InlineData("4", "H=-1 Fire2 Left2", "arrow_L 1 -0.1 -0.1 -0.005 -0.005 -200")]
    [InlineData("5", "H=1 Fire2 Right2", "dagger_bullet 1 0.1 0.1 0 0 120")]
    [InlineData("5", "H=-1 Fire2 Left2", "dagger_bullet 1 -0.1 -0.1 0 0 -120")]
    [InlineData("6", "H=1 Fire2 Right2", "min_bullet_R 1 0.2 0.2 0 0 20")]
    [InlineData("6", "H=-1 Fire2 Left2", "min_bullet_L 1 -0.2 -0.2 0 0 -20")]
    [InlineData("7", "H=1 Fire2 Right2", "shotgun_bullet 8 0.25 0.45 -0.45 0.25 100")]
    [InlineData("7", "H=-1 Fire2 Left2", "shotgun_bullet 8 -0.45 -0.25 -0.45 0.25 -100")]
    public void EachWeaponPickedByKeyFiresItsBulletsToTheSideHeld(string key, string hold, string bullets)
    {
        Program.Load("s_1");
        // Thirty frames of the number key select that weapon before any shot. The sprite check
        // below expects Scenes.Weapons[key - 1], so key 1 shows "revolver" and key 7 "wide
        // shotgun".
        Program.Step(key + " *30");
        Program.Step(hold);
        // Rows that hold Fire1 test Player, and the rest test Player2.
        MonoBehaviour shooter = hold.Contains("Fire1") ? Program.Find<Player>() : Program.Find<Player2>();
        Assert.Equal(Scenes.Weapons[int.Parse(key) - 1], shooter.GetComponent<SpriteRenderer>().sprite.name);
        GameObject[] made = World.Bullets();
        // The bullet has already moved one frame when it is read, so velocity x times
        // Time.deltaTime is taken back off. For example, a revolver bullet seen 2.1 right of the
        // shooter at 100 per second gives 2.1 - 100 * 0.02 = 0.1.
        float[] dx = made.Select(b => b.transform.position.x - b.GetComponent<Rigidbody2D>().velocity.x * Time.deltaTime - shooter.transform.position.x).ToArray();
        float[] dy = made.Select(b => b.transform.position.y - shooter.transform.position.y).ToArray();
        // Distinct names, count, rounded min and max of each offset, and distinct x velocities.
        // This lets the eight spread shotgun pellets match a single row.
        string seen = string.Join(",", made.Select(b => b.name).Distinct()) + " " + made.Length
            + " " + Round(dx.Min()) + " " + Round(dx.Max()) + " " + Round(dy.Min()) + " " + Round(dy.Max())
            + " " + string.Join(",", made.Select(b => b.GetComponent<Rigidbody2D>().velocity.x).Distinct());
        Assert.Equal(bullets, seen);
    }

    /// <summary>
    /// Adding 0.0 turns a rounded negative zero into positive zero, so it prints as "0" and not
    /// "-0".
    /// </summary>
    static string Round(float value) => (System.Math.Round(value, 3) + 0.0).ToString(CultureInfo.InvariantCulture);

    [Fact]
    public void AShotWaitsForItsWeaponsDelayResetsItAndNeedsFireHorizontalAndOneSide()
    {
        Program.Load("s_1");
        Player player = Program.Find<Player>();
        Player2 player2 = Program.Find<Player2>();
        // Both fighters take the sniper first, and their first shot together resets the counters.
        Program.Step("2 *30");
        Program.Step("Horizontal=1 Fire1 Right1 H=1 Fire2 Right2");
        Program.Step("5");
        Program.Step("Horizontal=1 Fire1 Right1 H=1 Fire2 Right2"); // the sniper's 0.5 s gate the sniper alone
        Assert.True(player.CurDaggerDelay < 0.1f && player.CurSniperDelay < 0.1f);
        Assert.True(player2.CurDaggerShotDelay < 0.1f && player2.CurSniperShotDelay < 0.1f);
        // Eight frames of 0.02 s bring the dagger counter to 0.16, still short of the 0.2 s the
        // test expects it to need.
        Program.Step("Horizontal=1 Fire1 Right1 *8");
        Assert.True(player.CurDaggerDelay > 0.15f);
        // Three more frames reach 0.22, so a shot fires and the counter is reset.
        Program.Step("Horizontal=1 Fire1 Right1 *3");
        Assert.True(player.CurDaggerDelay < 0.1f);
        // Without Horizontal no shot fires, and after this and one more frame without Fire1 the
        // counter stands at 21 * 0.02 = 0.42.
        Program.Step("Fire1 Right1 *20");
        Program.Step("Horizontal=1 Right1");
        Assert.True(player.CurDaggerDelay > 0.4f);
        // Holding both sides is expected to reset both counters yet leave no bullet in the scene.
        Program.Step("Horizontal=1 Fire1 Left1 Right1 H=1 Fire2 Left2 Right2");
        Assert.True(player.CurDaggerDelay < 0.1f && player2.CurDaggerShotDelay < 0.1f);
        Assert.Empty(World.Bullets());
        Program.Load("s_1");
        // A fresh stage starts with weapon 0, so even thirty frames of full fire spawn nothing.
        Program.Step("Horizontal=1 Fire1 Right1 *30");
        Assert.Empty(World.Bullets()); // weapon 0 fires nothing
    }

    [Fact]
    public void TouchingAnItemPicksItsWeaponAndSpriteAndRemovesIt()
    {
        World.Seed(20); // item_drop drops DropPrefab1 at once
        Program.Load("s_1");
        // One frame lets item_drop place its item, so Find<item> has something to return.
        Program.Step("");
        Player player = Program.Find<Player>();
        GameObject dropped = Program.Find<item>().gameObject;
        // Putting Player on the item's position makes the two boxes overlap on the next frame.
        player.transform.position = dropped.transform.position;
        Program.Step("");
        Assert.Equal(1, player.weapon);
        Assert.Equal("revolver", player.GetComponent<SpriteRenderer>().sprite.name);
        Assert.DoesNotContain(dropped, World.Live());
        player.transform.position = new Vector3(-4, 4.5f, 0); // onto the Top border, which holds no item
        Program.Step("");
        // Touching a border sets the flag but leaves the sprite as it was.
        Assert.True(player.isTouchTop);
        Assert.Equal("revolver", player.GetComponent<SpriteRenderer>().sprite.name);
    }

    [Fact]
    public void FallingToSixBelowEndsTheGame()
    {
        Program.Load("s_1");
        // win is static and outlives Program.Load, so it is zeroed to make the count checked below
        // depend only on this test.
        Player.win = 0;
        Player player = Program.Find<Player>();
        Player2 player2 = Program.Find<Player2>();
        // At -5.99 both fighters stay on the stage; reaching -6 with either one loads s_3 at the
        // end of that frame.
        player.transform.position = new Vector3(-4, -5.99f, 0);
        player2.transform.position = new Vector3(4, -5.99f, 0);
        Program.Step("");
        Assert.Equal("s_1", SceneManager.GetActiveScene().name);
        player2.transform.position = new Vector3(4, -6, 0);
        Program.Step("");
        Assert.Equal("s_3", SceneManager.GetActiveScene().name);
        Program.Load("s_1");
        Program.Find<Player>().transform.position = new Vector3(-4, -6, 0);
        Program.Step("");
        Assert.Equal("s_3", SceneManager.GetActiveScene().name);
        // The test expects a fall by Player to leave Player.win at 1.
        Assert.Equal(1, Player.win);
    }
}
