/*
 * Each test loads a level scene through the host, drives frames through the engine, and checks the
 * labels, objects, statics and time scale the level scripts leave behind. Host.Step and
 * Engine.Frame advance time, and loading a scene only takes effect at the end of a frame, so
 * button tests run one frame before reading the active scene. The score and lives are statics that
 * outlive scene loads, and EngineTest resets them before each test.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Jobs played in a level scene built by the example host: the spawners, cutting, lives, score,
/// and the buttons that load scenes.
/// </summary>
public class LevelTests : EngineTest
{
    [Theory]
    [InlineData("Level1", "37000", false)]
    [InlineData("Level2", "37200", true)]
    [InlineData("Level3EN", "37200", true)]
    [InlineData("Level4", "37200", true)]
    public void TimedLevelRunsItsWavesThenShowsTheNextLevelPanelAndStopsTime(string scene, string lastTick, bool logsLevelUp)
    {
        // Output is captured during the load because the level-up analytics event is written to
        // standard output then; Level1 is the only timed level here that logs none.
        var output = Capture(() => Host.Load(scene));
        Assert.Equal(logsLevelUp, output.Contains("FirebaseAnalytics.LogEvent level_up"));
        // The next-level panel must be absent until the last wave is over.
        Assert.Null(GameObject.Find("PanelPindahLevel"));

        PressStart();
        PlayTheFirstWaveAt512Fps();
        // Stopped time marks the end of the level; the 40000-frame bound keeps a level that never
        // stops from hanging the run and lets the assertions below report it instead.
        for (var frame = 0; Time.timeScale != 0 && frame < 40000; frame++)
        {
            Host.Step();
        }

        Assert.Equal(lastTick, Host.Label("sec"));
        // At 200 ticks a second, the final tick gives the elapsed time: for 37200, 37200 / 200 =
        // 186 s, within 0.1 s.
        Assert.Equal(int.Parse(lastTick) / 200f, Time.time, 0.1f);
        Assert.NotNull(GameObject.Find("PanelPindahLevel"));
        Assert.Equal("Ganti Nama Scene", Host.Label("screenName"));
        Assert.Contains(Host.Pieces, p => p.StartsWith("Kepiting"));
        // Nothing else scores in this run, so the score is five points for each macaroni the host
        // reports as cut.
        Assert.Equal((5 * Host.MacaroniCut()).ToString(), Host.Label("score"));
    }

    /// <summary>
    /// A frame of 1/512 s adds 0.390625 of a tick: the counter still keeps time (3.33 ticks came
    /// in the loading frame) and the first wave (one macaroni, at tick 100) comes once.
    /// </summary>
    private static void PlayTheFirstWaveAt512Fps()
    {
        // Over 307 frames the tick counter gains 307 × 0.390625 ≈ 119.9, plus the 3.33 from
        // loading, about 123.2, which the label shows as 123.
        for (var frame = 0; frame < 307; frame++)
        {
            Engine.Frame(1 / 512f);
        }
        Assert.Equal("123", Host.Label("sec"));
        // Many fractional frames pass tick 100; Single proves the wave was cloned exactly once
        // rather than on each of them.
        Assert.Single(GameObject.FindGameObjectsWithTag("makaroni"), g => g.name.Contains("Obj"));
    }

    [Fact]
    public void WaveIsClonedBesideTheSpawnerAndPushed()
    {
        Host.Load("Level1");
        var spawner = GameObject.Find("Spawner").transform;
        // Giving the spawner a parent and an offset position shows that clones take both from the
        // spawner, not from the scene root.
        spawner.parent = new GameObject("stage").transform;
        spawner.position = new Vector3(4, 1);
        PressStart();
        // Frames run only until tick 100, when the first wave is due, with a 200-frame bound.
        for (var frame = 0; Host.Label("sec") != "100" && frame < 200; frame++)
        {
            Engine.Frame(Host.Delta);
        }

        var piece = GameObject.Find("MakaroniDiemObj3(Clone)");
        Assert.Equal("stage", piece.transform.parent.gameObject.name);
        Assert.Equal(new Vector3(4, 1), piece.transform.position);
        // The clone must have been pushed once with a force between 100 and 999.
        Assert.InRange(piece.GetComponent<Rigidbody>().forceReceived, 100, 999);
    }

    [Theory]
    [InlineData("Level1bebas", "38500", false, "MakaroniDiemObj1bebas(Clone)")]
    [InlineData("Level2bebas", "37100", true, "KepitingBawahObj1bebas(Clone)")]
    [InlineData("Level3bebas", "36900", true, "MakaroniAtasObj1bebas(Clone)")]
    [InlineData("Level4bebasEN", "36900", true, "KepitingAtasObj1bebas(Clone)")]
    public void FreeLevelEndsOnItsBebasWavesThenSpawnsNothingMore(string scene, string lastTick, bool logsLevelUp, string closingPiece)
    {
        var output = Capture(() => Host.Load(scene));
        Assert.Equal(logsLevelUp, output.Contains("FirebaseAnalytics.LogEvent level_up"));

        PressStart();
        PlayTheFirstWaveAt512Fps();
        // Free levels never stop time, so the loop runs until the tick counter reaches the level's
        // last tick.
        for (var frame = 0; int.Parse(Host.Label("sec")) < int.Parse(lastTick) && frame < 40000; frame++)
        {
            Host.Step();
        }
        Assert.Equal(int.Parse(lastTick) / 200f, Time.time, 0.1f);
        Assert.Contains(closingPiece, Host.Pieces);
        // Spawned pieces are counted now so the 1000 further steps below can show that no wave
        // comes after the closing piece.
        var spawned = Host.Pieces.Count(p => p.Contains("Obj"));

        for (var i = 0; i < 1000; i++)
        {
            Host.Step();
        }
        Assert.Equal(spawned, Host.Pieces.Count(p => p.Contains("Obj")));
        // Time keeps running in a free level because no next-level panel stops it.
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void MacaroniScoresWhenCutLosesTwoOnKaktusAndGoesQuietlyAtTheBoundary()
    {
        Host.Load("Level1");
        var prefab = Host.Piece("MakaroniDiemObj1");
        // Three clones each take a different contact: a blade cut, a Kaktus hit and the boundary.
        Object.Instantiate(prefab).SendMessage("OnTriggerEnter2D", Blade());
        Object.Instantiate(prefab).SendMessage("OnCollisionEnter2D", Touch("Kaktus"));
        Object.Instantiate(prefab).SendMessage("OnCollisionEnter2D", Touch("Boundary"));
        // Destroy requests only take effect at the end of a frame, so one frame runs before the
        // scene is checked.
        Engine.Frame(Host.Delta);

        // The cut gives 5 and the Kaktus hit takes 2, so 5 − 2 = 3; the boundary contact changes
        // nothing.
        Assert.Equal("3", Host.Label("score"));
        Assert.Empty(GameObject.FindGameObjectsWithTag("makaroni"));
        Assert.True(GameObject.Find("EffectLedkn(Clone)").GetComponent<Rigidbody>().forceReceived >= 100);
        Assert.Null(GameObject.Find("xlostmakaroni(Clone)"));

        // The lost-macaroni effect appears only when called directly, never from the contacts
        // above.
        Object.Instantiate(prefab).GetComponent<PlayerScriptRoomToples>().Createxlostmakaroni();
        Assert.NotNull(GameObject.Find("xlostmakaroni(Clone)"));
    }

    [Fact]
    public void MissileScoresThreeWhenCutAndBreaksOnMacaroniOnly()
    {
        Host.Load("Level1");
        var missile = Engine.Prefab("rudal");
        var plain = Host.Debris("EffectLedkn");
        var blade = Host.Debris("EffectLedkndenganblade");
        plain.tag = blade.tag = "debris";
        // Both debris prefabs are tagged so their clones can be found, then written into the
        // missile script's fields of those names.
        Host.Fill(missile.AddComponent<RudalScr>(), ("EffectLedkn", plain), ("EffectLedkndenganblade", blade));

        Object.Instantiate(missile).SendMessage("OnTriggerEnter2D", Blade());
        Object.Instantiate(missile).SendMessage("OnCollisionEnter2D", Touch("makaroni"));
        Object.Instantiate(missile).SendMessage("OnCollisionEnter2D", Touch("Kaktus"));
        Object.Instantiate(missile).SendMessage("OnCollisionEnter2D", Touch("Boundary"));
        Engine.Frame(Host.Delta);

        Assert.Equal("3", Host.Label("score"));
        Assert.Null(Object.FindObjectOfType<RudalScr>());
        // Exactly one clone of each debris prefab must exist, so two of the four contacts leave
        // debris, one of each kind.
        Assert.Equal(new[] { "EffectLedkn(Clone)", "EffectLedkndenganblade(Clone)" },
            GameObject.FindGameObjectsWithTag("debris").Select(g => g.name).OrderBy(n => n));
    }

    [Fact]
    public void CutCrabsAndTheBoundaryCostLivesUntilGameOverStopsTime()
    {
        Host.Load("Level1");
        PressStart();
        Assert.Equal("3", Host.Label("lives"));
        var crab = Host.Piece("KepitingDiemObj1");
        // Crabs hitting the boundary or a Kaktus are removed without costing a life.
        Object.Instantiate(crab).SendMessage("OnCollisionEnter2D", Touch("Boundary"));
        Object.Instantiate(crab).SendMessage("OnCollisionEnter2D", Touch("Kaktus"));
        Engine.Frame(Host.Delta);
        Assert.Empty(GameObject.FindGameObjectsWithTag("kepiting"));
        Assert.Equal("3", Host.Label("lives"));

        // A collider leaving the 3D boundary costs one life, 3 → 2.
        Host.Add<DestroyByBoundary>("boundary3D").gameObject.SendMessage("OnTriggerExit", new GameObject("leaving").AddComponent<Collider>());
        Assert.Equal("2", Host.Label("lives"));
        Object.Instantiate(crab).SendMessage("OnTriggerEnter2D", Blade());
        Assert.Equal("1", Host.Label("lives"));
        Assert.Null(GameObject.Find("gameoverpanel"));
        // With one life left the game continues and time still runs.
        Assert.Equal(1, Time.timeScale);

        Object.Instantiate(crab).SendMessage("OnTriggerEnter2D", Blade());
        Assert.Equal("0", Host.Label("lives"));
        Assert.NotNull(GameObject.Find("gameoverpanel"));
        // The last life, 1 → 0, shows the game-over panel and stops time.
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void GameManagerShowsTheCarriedScorePausesUntilStartThenCreatesObjects()
    {
        GameManager.score = 7;
        Host.Load("Level1");
        Assert.Equal("7", Host.Label("score"));
        // The level opens paused and shows the score carried in the static.
        Assert.Equal(0, Time.timeScale);
        int Created() => GameObject.FindGameObjectsWithTag("makaroni").Count(g => g.name == "makaroni(Clone)");

        for (var i = 0; i < 120; i++)
        {
            Engine.Frame(Host.Delta);
        }
        // Paused time stops object creation, so 120 frames create nothing.
        Assert.Equal(0, Created());

        PressStart();
        Assert.Equal(1, Time.timeScale);
        for (var i = 0; i < 35; i++)
        {
            Engine.Frame(Host.Delta);
        }
        Assert.Equal(1, Created());
        for (var i = 0; i < 165; i++)
        {
            Engine.Frame(Host.Delta);
        }
        // A first object comes within 35 frames of starting and a second within the next 165.
        Assert.Equal(2, Created());

        Object.FindObjectOfType<GameManager>().Score += 5;
        // Adding through the Score property also refreshes the label: 7 + 5 = 12.
        Assert.Equal("12", Host.Label("score"));
    }

    [Theory]
    [InlineData("menu")]
    [InlineData("menuEN")]
    public void MenuButtonResetsTheScreenNameLoadsTheMenuAndRunsTime(string button)
    {
        Host.Load("Level1");
        // The label is held before the press because the scene load removes every scene object,
        // and the test still reads its text.
        var screenName = GameObject.Find("screenName");
        // The method is looked up by the button's name, so both language variants share this test.
        typeof(GameManager).GetMethod(button).Invoke(Object.FindObjectOfType<GameManager>(), null);
        Assert.Equal("Ganti Nama Scene", screenName.GetComponent<UnityEngine.UI.Text>().text);
        Engine.Frame(Host.Delta);
        Assert.Equal(button, SceneManager.GetActiveScene().name);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void LevelSelectButtonsLoadTheirScenes()
    {
        var buttons = new (Action<piindahlevelscr>, string)[]
        {
            (b => b.pindahkelevel1(), "Level1"), (b => b.pindahkeLevel2(), "Level2"), (b => b.pindahkeLevel3(), "Level3"),
            (b => b.pindahkeLevel4(), "Level4"), (b => b.pindahkeLevel5(), "Level5"), (b => b.pindahkelevel1EN(), "Level1EN"),
            (b => b.pindahkeLevel2EN(), "Level2EN"), (b => b.pindahkeLevel3EN(), "Level3EN"), (b => b.pindahkeLevel4EN(), "Level4EN"),
            (b => b.pindahkeLevel5EN(), "Level5EN"),
        };
        foreach (var (press, scene) in buttons)
        {
            // Each press needs a fresh object, since the previous frame's load removed every scene
            // object.
            press(Host.Add<piindahlevelscr>("menu"));
            Engine.Frame(Host.Delta);
            Assert.Equal(scene, SceneManager.GetActiveScene().name);
        }
    }

    [Fact]
    public void EachRestartButtonLoadsItsSceneWithScoreZeroThreeLivesAndRunningTime()
    {
        // Only methods declared on the script itself count, so inherited members are left out of
        // the 20 buttons.
        var buttons = typeof(ulangipermainan).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(m => m.Name.StartsWith("ulangiipermainan")).ToList();
        Assert.Equal(20, buttons.Count);
        foreach (var button in buttons)
        {
            Host.Load("Level1");
            var screenName = GameObject.Find("screenName").GetComponent<UnityEngine.UI.Text>();
            // The statics are dirtied before each press so the reset to score 0, three lives and
            // running time is shown to come from the button.
            GameManager.score = 40;
            admob2.lives = 0;
            Time.timeScale = 0;

            button.Invoke(Host.Add<ulangipermainan>("restart"), null);
            Engine.Frame(Host.Delta);

            Assert.Equal("Ganti Nama Scene", screenName.text);
            // The scene name comes from the method name: whatever follows the prefix that ends in
            // a lowercase l gets an uppercase L, so a method ending in level2 expects Level2.
            Assert.Equal("L" + button.Name.Substring("ulangiipermainanl".Length), SceneManager.GetActiveScene().name);
            Assert.Equal(0, GameManager.score);
            Assert.Equal(3, admob2.lives);
            Assert.Equal(1, Time.timeScale);
        }
    }

    [Fact]
    public void TapLoadsPlayOnlyAfterAClick()
    {
        Host.Add<restrartgame>("tap");
        Engine.Frame(Host.Delta);
        // With no click, no load happens and the active scene keeps the name Boot left.
        Assert.Equal("", SceneManager.GetActiveScene().name);
        Engine.PressMouseButton(0);
        Engine.Frame(Host.Delta);
        Assert.Equal("play", SceneManager.GetActiveScene().name);
    }
}
