/*
 * Builds the Gravity scene from code. GamePlayer.Launch registers Build under Name. Build creates
 * the GameControl object with its sibling components, then the camera, the hero, the gravity
 * centre, the start trigger, the planet row and the background pools, and then the HUD canvas and
 * the menu canvas. The last step assigns GameControl's references to the hero, the rock-hit
 * prefab, the gravity centre and the camera. Prefabs come from StandIn.Prefab and get their
 * children here through Child. BuildCanvas and BuildMenu also store the objects they make in
 * GameControl's fields, and GamePlayer's commands later find those objects by the names given
 * here.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

/// <summary>
/// Builds the game scene as the engine's scene file would: the objects and prefabs the scripts look
/// up, with their fields wired. GameControl's object comes first (the engine's script execution
/// order), because other Starts read what its Start fills.
/// </summary>
public static class GameScene
{
    public const string Name = "Gravity";

    public static void Build()
    {
        GameObject control = new GameObject("GameControl");
        GameControl game = control.AddComponent<GameControl>();
        control.AddComponent<Purchaser>();
        control.AddComponent<Scoring>();
        control.AddComponent<Persistence>();
        control.AddComponent<MultiLingual>();
        // Both flags are set to false before any Start runs.
        game.hasNewAssetsUnlocked = false;
        game.gamePreStarted = false;

        GameObject cameraObject = new GameObject("Main Camera");
        cameraObject.AddComponent<Camera>();
        CameraScript cameraScript = cameraObject.AddComponent<CameraScript>();

        GameObject rockHit = StandIn.Prefab("rockHit");
        GameObject sparkHit = StandIn.Prefab("sparkHit");

        // Passing the types to the constructor puts the body, renderers and collider on the object
        // before Hero is added below.
        GameObject heroObject = new GameObject("Hero", typeof(Rigidbody2D), typeof(SpriteRenderer), typeof(TrailRenderer), typeof(Collider2D));
        heroObject.transform.position = new Vector3(-8f, 0f, 0f);
        Hero hero = heroObject.AddComponent<Hero>();

        GameObject center = new GameObject("CenterGravity");
        Planet centerGravity = center.AddComponent<Planet>();
        // The centre's Planet starts disabled; its PointEffector2D sits on the child Field, not on
        // the centre itself.
        centerGravity.enabled = false;
        Child(center, "Field", typeof(PointEffector2D));

        hero.myCamera = cameraScript;
        hero.centerGravity = centerGravity;
        // The hero and GameControl share the same rockHit prefab object.
        hero.rockHitPrefab = rockHit;
        hero.sparkHitPrefab = sparkHit;
        cameraScript.target = heroObject.transform;

        GameObject trigger = new GameObject("StartTrigger", typeof(StartTrigger), typeof(Collider2D));
        // The start trigger is marked as a trigger collider and sits at (-1, -3); the hero starts
        // at (-8, 0).
        trigger.GetComponent<Collider2D>().isTrigger = true;
        trigger.transform.position = new Vector3(-1f, -3f, 0f);

        // PlanetRow only holds the prefab here; it clones it in its own Start.
        new GameObject("PlanetRow").AddComponent<PlanetRow>().planetPrefab = PlanetPrefab();

        GameObject tile = StandIn.Prefab("Background", typeof(RepeatingBackground));
        Child(tile, "Pattern", typeof(SpriteRenderer));
        new GameObject("BackgroundPool").AddComponent<BackgroundPool>().backgroundPrefab = tile;
        // The up and down pools share one decoration prefab.
        BackgroundObject decoration = StandIn.Prefab("BackgroundObject", typeof(BackgroundObject), typeof(SpriteRenderer)).GetComponent<BackgroundObject>();
        new GameObject("up").AddComponent<BackgroundObjectPoolUp>().backgroundObjectPrefab = decoration;
        new GameObject("down").AddComponent<BackgroundObjectPoolDown>().backgroundObjectPrefab = decoration;

        BuildCanvas(game);
        BuildMenu(game);

        // These four references are assigned after the canvases are built, as the last step of
        // Build.
        game.hero = heroObject;
        game.rockHitPrefab = rockHit;
        game.centerGravity = center;
        game.mainCamera = cameraScript;
    }

    static Planet PlanetPrefab()
    {
        GameObject planet = StandIn.Prefab("Planet", typeof(Planet));
        Child(planet, "Thing", typeof(SpriteRenderer), typeof(Collider2D));
        // The Orbit child carries the PointEffector2D and a trigger collider, separate from the
        // solid Thing child.
        GameObject orbit = Child(planet, "Orbit", typeof(Orbit), typeof(SpriteRenderer), typeof(PointEffector2D), typeof(Collider2D));
        orbit.GetComponent<Collider2D>().isTrigger = true;
        return planet.GetComponent<Planet>();
    }

    static void BuildCanvas(GameControl game)
    {
        GameObject canvas = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas), typeof(HoveredObjectScript));

        // Score starts at alpha 0, and its FadeObject is set to fade in on the gameStarted
        // condition.
        game.scoreText = Label(canvas, "Score", "0", 0f);
        game.scoreText.gameObject.AddComponent<FadeObject>().action = FadeObject.Action.fadeIn;
        game.scoreText.GetComponent<FadeObject>().condition = FadeObject.Condition.gameStarted;
        game.highScoreText = Label(canvas, "HighScore", "0", 1f);
        game.factor = Label(canvas, "Factor", "", 1f);
        game.bonusText = Label(canvas, "Bonus", "", 0f);
        game.bonus2Text = Label(canvas, "Bonus2", "", 0f);
        game.restartText = Label(canvas, "RestartText", "", 0f);

        GameObject newAssets = Child(canvas, "NewAssetsInfo", typeof(RectTransform));
        game.newAssetsUnlocked = Label(newAssets, "NewAssetsText", "", 1f);

        GameObject menuButton = Child(canvas, "MenuButton", typeof(RectTransform), typeof(Image), typeof(FadeObject));
        menuButton.GetComponent<FadeObject>().action = FadeObject.Action.fadeOut;
        // The menu button is set to fade out on the menuOpened condition; Purchase below fades out
        // on gameStarted.
        menuButton.GetComponent<FadeObject>().condition = FadeObject.Condition.menuOpened;
        Child(menuButton, "OpenMenu", typeof(RectTransform), typeof(Image), typeof(HoveredObjectScript));
        // Badges are created inactive.
        Child(menuButton, "InfoBadge", typeof(RectTransform), typeof(Image)).SetActive(false);

        game.noAds = Child(canvas, "Purchase", typeof(RectTransform), typeof(Image), typeof(HoveredObjectScript), typeof(FadeObject));
        game.noAds.GetComponent<FadeObject>().action = FadeObject.Action.fadeOut;
        game.noAds.GetComponent<FadeObject>().condition = FadeObject.Condition.gameStarted;
        game.restore = Child(canvas, "Restore", typeof(RectTransform), typeof(Image), typeof(HoveredObjectScript));

        game.howtoOverlay = Child(canvas, "HowTo", typeof(RectTransform), typeof(Image));
        Label(game.howtoOverlay, "HowTo1Text", "", 1f);
        Label(game.howtoOverlay, "HowTo2Text", "", 1f);
        Child(game.howtoOverlay, "Hand", typeof(RectTransform), typeof(Image), typeof(ObjectBlink));
        game.howtoOverlay2 = Child(canvas, "HowTo2", typeof(RectTransform), typeof(Image));
        // HowTo2 starts invisible, with its image and both texts at alpha 0, while HowTo keeps
        // full alpha.
        game.howtoOverlay2.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        Label(game.howtoOverlay2, "HowTo3Text", "", 0f);
        Label(game.howtoOverlay2, "HowTo4Text", "", 0f);

        game.reactivate = Child(canvas, "Reactivate", typeof(RectTransform), typeof(Image), typeof(ReactivateScript));
        Label(game.reactivate, "ReactivateText", "", 1f);
        // The counter text starts at "6".
        game.reactivateCounter = Label(game.reactivate, "ReactivateCounter", "6", 1f);
        // Reactivate is deactivated only after its children are built under it.
        game.reactivate.SetActive(false);

        game.gameOverOverlay = Child(canvas, "GameOver", typeof(RectTransform), typeof(Image), typeof(HoveredObjectScript));
        // The game-over overlay also starts inactive.
        game.gameOverOverlay.SetActive(false);
    }

    static void BuildMenu(GameControl game)
    {
        GameObject menu = new GameObject("MenuCanvas", typeof(RectTransform), typeof(Canvas), typeof(Animation));
        // The menu canvas starts disabled and is sized to the screen.
        menu.GetComponent<Canvas>().enabled = false;
        ((RectTransform)menu.transform).sizeDelta = new Vector2(Screen.width, Screen.height);
        MenuScript menuScript = menu.AddComponent<MenuScript>();

        // Each tab is a Button wired to a MenuScript method, so GamePlayer's click command on the
        // tab's name runs that method.
        Tab(menu, "Planets", menuScript.SwitchToPlanets);
        Tab(menu, "Backgrounds", menuScript.SwitchToBackgrounds);
        Tab(menu, "TutorialVideo", menuScript.SwitchToTutorialVideo);
        Tab(menu, "Back", menuScript.BackToGame);
        // Find("Planets") depends on Tab having already created a child with that name, so these
        // lines must follow the Tab calls.
        Child(menu.transform.Find("Planets").gameObject, "InfoBadge", typeof(RectTransform), typeof(Image)).SetActive(false);
        Child(menu.transform.Find("Backgrounds").gameObject, "InfoBadge", typeof(RectTransform), typeof(Image)).SetActive(false);

        // The returned snaps are the ones GamePlayer's page command drives by object name.
        game.planetScrollSnap = PreviewList(menu, "ScrollViewPlanets", "PlanetPreviews", "planet", menuScript);
        game.backgroundScrollSnap = PreviewList(menu, "ScrollViewBackgrounds", "BackgroundPreviews", "background", menuScript);

        // The video canvas has a fixed 1920 by 1080 size, unlike the screen-sized menu.
        GameObject video = Child(menu, "VideoCanvas", typeof(RectTransform), typeof(Image), typeof(PaperPlaneTools.Scaler));
        ((RectTransform)video.transform).sizeDelta = new Vector2(1920f, 1080f);
        Child(menu, "Video Player", typeof(RectTransform));
        Child(menu, "VideoBackground", typeof(RectTransform), typeof(Image)).SetActive(false);

        game.planetPreviewPrefab = Preview(typeof(PlanetPreview)).GetComponent<PlanetPreview>();
        game.backgroundPreviewPrefab = Preview(typeof(BackgroundPreview)).GetComponent<BackgroundPreview>();
    }

    static HorizontalScrollSnap PreviewList(GameObject menu, string name, string contentName, string type, MenuScript menuScript)
    {
        GameObject view = Child(menu, name, typeof(RectTransform), typeof(ScrollRect), typeof(HorizontalScrollSnap), typeof(ScrollView));
        HorizontalScrollSnap snap = view.GetComponent<HorizontalScrollSnap>();
        // ScrollView's test field gets the snap on the same object.
        view.GetComponent<ScrollView>().test = snap;
        // Every page change of the snap calls menuScript.scrollViewStopped.
        snap.OnSelectionPageChangedEvent.AddListener(menuScript.scrollViewStopped);
        GameObject viewport = Child(view, "Viewport", typeof(RectTransform));
        GameObject content = Child(viewport, contentName, typeof(RectTransform), typeof(PreviewScrollScript));
        content.GetComponent<PreviewScrollScript>().type = type;
        // The content must be assigned, because GamePlayer's scroll command writes
        // content.offsetMin through this ScrollRect.
        view.GetComponent<ScrollRect>().content = (RectTransform)content.transform;
        return snap;
    }

    static GameObject Preview(Type previewType)
    {
        // The prefab is named after the type, for example "PlanetPreview", and carries a Button
        // along with that preview script.
        GameObject preview = StandIn.Prefab(previewType.Name, typeof(RectTransform), typeof(Button), previewType);
        Child(preview, "image", typeof(RectTransform), typeof(Image));
        Label(preview, "InfoText", "", 1f);
        Child(preview, "InfoBadge", typeof(RectTransform), typeof(Image)).SetActive(false);
        return preview;
    }

    static void Tab(GameObject menu, string name, UnityEngine.Events.UnityAction onClick)
    {
        Child(menu, name, typeof(RectTransform), typeof(Button), typeof(Image)).GetComponent<Button>().onClick.AddListener(onClick);
    }

    static Text Label(GameObject parent, string name, string text, float alpha)
    {
        Text label = Child(parent, name, typeof(RectTransform), typeof(Text)).GetComponent<Text>();
        label.text = text;
        // Labels are white; only the alpha varies, for example 0 for texts that appear later.
        label.color = new Color(1f, 1f, 1f, alpha);
        return label;
    }

    /// <summary>A child object; built while the scene is, so nothing wakes before it is parented.</summary>
    static GameObject Child(GameObject parent, string name, params Type[] components)
    {
        GameObject child = new GameObject(name, components);
        // Passing false keeps the child's local position, rotation and scale, so they stay
        // relative to the parent.
        child.transform.SetParent(parent.transform, false);
        return child;
    }
}
