/*
 * Tests the UI and scene input components without Lua. Each test resets StandIn, builds its
 * objects, runs frames with StandIn.RunFrame and feeds input in one of two ways. Pointer sends UI
 * pointer events through ExecuteEvents, as an input module would. Click, together with SetKey and
 * SetMousePosition, sets the mouse and key state that StandIn reports from frame to frame.
 * Positions are screen pixels counted from the lower left, and Center is the middle of a 1920 by
 * 1080 screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class InputTests
{
    static readonly Vector2 Center = new Vector2(960, 540);

    // An overlay canvas over the screen, with its raycaster and an event system.
    static RectTransform Canvas()
    {
        StandIn.Reset();
        new GameObject("events").AddComponent<EventSystem>();
        var canvas = new GameObject("canvas").AddComponent<Canvas>();
        canvas.gameObject.AddComponent<GraphicRaycaster>();
        return (RectTransform)canvas.transform;
    }

    static T Ui<T>(string name, Transform parent, Vector2 size) where T : Component
    {
        var go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(parent, false);
        // Taking a component that is already there lets Ui<RectTransform> return the RectTransform
        // made with the object instead of adding a second one.
        var c = go.GetComponent<T>() ?? go.AddComponent<T>();
        ((RectTransform)go.transform).sizeDelta = size;
        return c;
    }

    // A pointer as the input module drives one: down to what takes it under the pointer (or above that), up to the
    // same object, and a click when released over what it pressed.
    sealed class Pointer
    {
        readonly PointerEventData data = new PointerEventData(EventSystem.current);
        readonly GameObject pressed;

        public Pointer(Vector2 pos, int id = 0)
        {
            data.pointerId = id;
            data.pressPosition = pos;
            GameObject hit = Hit(pos);
            data.pointerPressRaycast = data.pointerCurrentRaycast;
            // As in Unity's input module, when nothing handles the press it still goes to the
            // nearest click handler, so a click can follow.
            pressed = ExecuteEvents.ExecuteHierarchy(hit, data, ExecuteEvents.pointerDownHandler) ?? ExecuteEvents.GetEventHandler<IPointerClickHandler>(hit);
        }

        GameObject Hit(Vector2 pos)
        {
            data.position = pos;
            var hits = new List<RaycastResult>();
            EventSystem.current.RaycastAll(data, hits);
            // The first hit is taken as the topmost; with no hit, the empty result has no
            // GameObject.
            data.pointerCurrentRaycast = hits.Count > 0 ? hits[0] : new RaycastResult();
            return data.pointerCurrentRaycast.gameObject;
        }

        public void Up(Vector2 pos)
        {
            GameObject hit = Hit(pos);
            ExecuteEvents.Execute(pressed, data, ExecuteEvents.pointerUpHandler);
            // The click goes out only when the click handler under the release is the object that
            // was pressed, so a release elsewhere gives up but no click.
            if (pressed != null && ExecuteEvents.GetEventHandler<IPointerClickHandler>(hit) == pressed)
                ExecuteEvents.Execute(pressed, data, ExecuteEvents.pointerClickHandler);
        }

        public static void Tap(Vector2 pos) { new Pointer(pos).Up(pos); }
    }

    public class Recorder : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler, ISubmitHandler
    {
        public readonly List<string> got = new List<string>();
        public void OnPointerDown(PointerEventData e) { got.Add("down"); }
        public void OnPointerUp(PointerEventData e) { got.Add("up"); }
        public void OnPointerClick(PointerEventData e) { got.Add("click"); }
        public void OnSubmit(BaseEventData e) { got.Add("submit"); }
    }

    [Fact]
    public void AFingerGestureTellsSwipesByTheirLongerAxisFromTapsAndPinches()
    {
        var gesture = Ui<FingerGesture>("gesture", Canvas(), new Vector2(1920, 1080));
        var got = new List<string>();
        gesture.SetMoveUpCallBack(() => got.Add("up"));
        gesture.SetMoveDownCallBack(() => got.Add("down"));
        gesture.SetMoveLeftCallBack(() => got.Add("left"));
        gesture.SetMoveRightCallBack(() => got.Add("right"));
        StandIn.RunFrame();

        Pointer.Tap(Center);
        new Pointer(Center).Up(Center + new Vector2(30, -40));           // under the distance: a tap
        // An x of 120 beats a y of 60, so this is a swipe left; the next has the longer y, +90
        // upward, so it is a swipe up.
        new Pointer(Center).Up(Center + new Vector2(-120, 60));
        new Pointer(Center).Up(Center + new Vector2(50, 90));
        var first = new Pointer(Center, 0);                              // two fingers: a pinch
        var second = new Pointer(Center + new Vector2(10, 0), 1);
        first.Up(Center + new Vector2(-200, 0));
        second.Up(Center + new Vector2(200, 0));
        // A straight drag down of 300 gives the last swipe; the taps and the pinch gave none.
        new Pointer(Center).Up(Center + new Vector2(0, -300));

        Assert.Equal(new[] { "left", "up", "down" }, got);
    }

    [Fact]
    public void InlineTextTurnsEmotionTagsIntoEmotionImagesAndCallsBackForALinkClickedOn()
    {
        var canvas = Canvas();
        var text = Ui<InlineSpriteText>("chat", canvas, new Vector2(400, 100));
        text.font = Font.CreateDynamicFontFromOSFont("Arial", 14);
        var clicks = new List<string>();
        text.SetHrefCallBack((id, pos) => clicks.Add(id + " " + pos));
        // The tags give two emotion images, one for #05 and one for the a tag; #99 and the # in
        // the color tag give none.
        text.text = "<h click=\"77\" text=\"Go\" />#05 and <a id=10003 /> but #99 <color=#00ff00>";
        StandIn.RunFrame();

        var emotions = new List<string>();
        foreach (Transform child in text.transform)
        {
            var image = child.GetComponent<EmotionImage>();
            if (image != null && child.gameObject.activeSelf) emotions.Add(child.name + ":" + image.EmotionPage + "/" + image.EmotionIndex);
        }
        // The text's 400 by 100 rect is centred, so (-195, 45) lies 5 pixels inside its upper-left
        // corner; the callback gets the link's click value and the press position, 960 - 195 = 765
        // and 540 + 45 = 585.
        Pointer.Tap(Center + new Vector2(-195, 45));     // on "Go", at the text's upper left
        Pointer.Tap(Center + new Vector2(100, -40));

        Assert.Equal(new[] { "1_5:0/5", "2_10003:1/3" }, emotions);
        Assert.Equal(new[] { "77 (765.00, 585.00)" }, clicks);
    }

    [Fact]
    public void APenetratingClickHandsThePressAndClickToWhatLiesBelow()
    {
        var canvas = Canvas();
        var below = Ui<Image>("below", canvas, new Vector2(100, 100)).gameObject.AddComponent<Recorder>();
        // Added later, above sits over below and takes the raycast first; PenetratingClick hands
        // the press, the release and the click on to below.
        Ui<Image>("above", canvas, new Vector2(400, 400)).gameObject.AddComponent<PenetratingClick>();
        StandIn.RunFrame();

        Pointer.Tap(Center);
        // 150 pixels to the right is inside above's half-width of 200 but outside below's 50, so
        // below gets nothing.
        Pointer.Tap(Center + new Vector2(150, 0));

        Assert.Equal(new[] { "down", "up", "click" }, below.got);
    }

    [Fact]
    public void AStepGuideLetsAClickThroughToItsTargetOnlyAndNotWhenToldToIgnoreIt()
    {
        var canvas = Canvas();
        new GameObject("UICamera").AddComponent<Camera>();
        var target = Ui<Image>("target", canvas, new Vector2(100, 100)).gameObject.AddComponent<Recorder>();
        var guide = Ui<StepGuide>("guide", canvas, new Vector2(1920, 1080));
        guide._rectangle = Ui<RectTransform>("rectangle", guide.transform, new Vector2(160, 60));
        guide._circular = Ui<RectTransform>("circular", guide.transform, new Vector2(80, 80));
        var clicks = new List<bool>();
        guide.SetMouseClickFunc(hit => clicks.Add(hit));
        StandIn.RunFrame();

        guide.ShowMask(target.gameObject, false);
        // A tap 300 pixels right misses the target, so the callback gets false and nothing reaches
        // the target; the tap on it gives true, and the target receives a submit rather than
        // pointer events.
        Pointer.Tap(Center + new Vector2(300, 0));
        Pointer.Tap(Center);
        guide.ShowMask(target.gameObject, true);
        guide.IgnorePass(true);
        // After IgnorePass(true), a tap on the target still reports true but is not passed on to
        // it.
        Pointer.Tap(Center);

        Assert.Equal(new[] { false, true, true }, clicks);
        Assert.Equal(new[] { "submit" }, target.got);
    }

    [Fact]
    public void APopupStaysInsideItsParentAndAPressOutsideClosesIt()
    {
        var frame = Ui<PopupFrame>("tip", Canvas(), new Vector2(200, 100));
        ((RectTransform)frame.transform).pivot = new Vector2(0, 1);
        int closed = 0;
        frame.SetPointerOutSideCloseCallBack(() => closed++);
        frame.SetOutSizeClose(true);
        frame.SetMask(true);

        // The 200-wide tip at x 1900 would pass the right edge at 1920, so it moves to 1720, local
        // 1720 - 960 = 760; y 500 becomes 500 - 540 = -40, and its top-left pivot keeps it inside.
        frame.PopupTip(1900, 500);
        Vector3 tip = frame.transform.localPosition;
        // PopupMenu resizes the frame to 300 by 50 and puts its top-left corner at (100, 1000),
        // local (-860, 460).
        frame.PopupMenu(100, 1000, 300, 50);
        Vector3 menu = frame.transform.localPosition;
        Vector2 size = ((RectTransform)frame.transform).rect.size;
        bool maskShown = GameObject.Find("tip_Mask") != null;
        // The menu spans x 100 to 400 and y 950 to 1000, so the two presses at (150, 990) fall
        // inside it, and only the press at (1000, 300) closes it, once, removing its mask.
        foreach (var press in new[] { new Vector3(150, 990), new Vector3(150, 990), new Vector3(1000, 300) })
        {
            StandIn.SetMousePosition(press);
            StandIn.SetKey(KeyCode.Mouse0, true);
            StandIn.RunFrame();
            StandIn.SetKey(KeyCode.Mouse0, false);
            StandIn.RunFrame();
        }

        Assert.Equal(new Vector3(760, -40), tip);
        Assert.Equal(new Vector3(-860, 460), menu);
        Assert.Equal(new Vector2(300, 50), size);
        Assert.True(maskShown);
        Assert.Equal(1, closed);
        Assert.False(frame.gameObject.activeSelf);
        Assert.Null(GameObject.Find("tip_Mask"));
    }

    /// <summary>
    /// Holds the press for one frame and releases it at another point on the next, through the
    /// mouse state StandIn reports; when at and to differ, this makes a swipe.
    /// </summary>
    static void Click(Vector3 at, Vector3 to)
    {
        StandIn.SetMousePosition(at);
        StandIn.SetKey(KeyCode.Mouse0, true);
        StandIn.RunFrame();
        StandIn.SetMousePosition(to);
        StandIn.SetKey(KeyCode.Mouse0, false);
        StandIn.RunFrame();
    }

    static GameObject Box(string name, float z, int layer)
    {
        var go = new GameObject(name);
        go.AddComponent<BoxCollider>();
        go.transform.position = new Vector3(0, 0, z);
        go.layer = layer;
        return go;
    }

    [Fact]
    public void ASceneTapGoesToTheTriggerOnTheLayerOfHighestSortPastTheHeroAndNotFromTheUi()
    {
        var canvas = Canvas();
        var cam = new GameObject("cam").AddComponent<Camera>();
        cam.tag = "MainCamera";
        cam.transform.position = new Vector3(0, 0, -10);
        var input = SceneInputManager.Instance;
        var got = new List<string>();
        input.SetHeroTransform(Box("hero", -5, 0).transform);
        Box("wall", 0, 0);
        // Layer 4 is Unity's built-in Water layer; the expected hit point, z 4.50, is the near
        // face of the npc's unit box centred at z 5.
        input.AddTiggerObj(Box("npc", 5, 4), p => got.Add("npc " + p));
        input.SetMoveRightCallBack(() => got.Add("right"));
        input.AddLayerMask("Default", 0);
        input.AddLayerMask("Water", 0);

        Click(Center, Center);                                       // the wall takes it
        // With Water sorted above Default, the ray goes past the hero and the wall to the npc.
        input.SetLayerMaskSort("Water", 1);
        Click(Center, Center);
        // A move of 200 by 30 counts as a swipe right, not a tap.
        Click(Center, Center + new Vector2(200, 30));
        var panel = Ui<Image>("panel", canvas, new Vector2(300, 300));
        StandIn.RunFrame();
        // Over the panel the press belongs to the UI, so the scene gets nothing.
        Click(Center, Center);
        panel.gameObject.SetActive(false);
        input.RemoveLayerMask("Water");
        // Once Water is removed, its sort reads -1, the wall takes the tap again, and nothing is
        // added.
        Click(Center, Center);

        Assert.Equal(new[] { "npc (0.00, 0.00, 4.50)", "right" }, got);
        Assert.Equal(-1, input.GetLayerMaskSort("Water"));
    }

    [Fact]
    public void TheNoInputFunctionIsCalledOnceAfterTheDurationWithoutInputAndAgainAfterTheNextInput()
    {
        StandIn.Reset();
        StandIn.frameDelta = 0.25f;
        var input = SceneInputManager.Instance;
        var calls = new List<int>();
        input.SetNoInputCallBack(() => calls.Add(Time.frameCount));
        input.SetNoInputDuration(1f);
        input.EnableNoInputTimer(true);
        // At 0.25 s a frame, frames 1 to 4 make up the 1 s without input, so the call comes at
        // frame 4; Space at frame 5 restarts the count, frames 6 to 9 reach 1 s again, and there
        // is no second call at frame 10.
        for (int frame = 1; frame <= 10; frame++)
        {
            StandIn.SetKey(KeyCode.Space, frame == 5);
            StandIn.RunFrame();
        }

        Assert.Equal(new[] { 4, 9 }, calls);
    }

    [Fact]
    public void AToggleGroupListenerReportsTheToggleTurnedOnAndEachClickButNotAQuietTabSwitch()
    {
        Canvas();
        var group = new GameObject("tabs").AddComponent<ToggleGroup>();
        group.allowSwitchOff = true;
        var listener = group.gameObject.AddComponent<ToggleGroupListener>();
        var tabs = new Dictionary<string, TabToggle>();
        foreach (string name in new[] { "a", "b" })
        {
            var toggle = new GameObject(name).AddComponent<Toggle>();
            toggle.transform.SetParent(group.transform);
            toggle.group = group;
            tabs[name] = toggle.gameObject.AddComponent<TabToggle>();
        }
        var got = new List<string>();
        listener.SetGroupCallback(name => got.Add(name));
        listener.SetGroupClickFunc(() => got.Add("click"));
        StandIn.RunFrame();

        // With false as its second argument, SetIsOn turns b on without a callback; the first
        // click turns a on, reporting 'a' and a click, and the second, which allowSwitchOff
        // permits, turns a off with a click only.
        tabs["b"].SetIsOn(true, false);
        var click = new PointerEventData(EventSystem.current);
        ExecuteEvents.Execute(tabs["a"].gameObject, click, ExecuteEvents.pointerClickHandler);
        ExecuteEvents.Execute(tabs["a"].gameObject, click, ExecuteEvents.pointerClickHandler);
        tabs["b"].SetIsOn(true);

        Assert.Equal(new[] { "a", "click", "click", "b" }, got);
        Assert.False(tabs["a"].GetIsOn());
    }

    [Fact]
    public void AButtonExHeldDownCallsBackAtOnceThenFasterAndOnceAfterItsDelayUntilReleased()
    {
        Canvas();
        StandIn.frameDelta = 0.0625f;
        var button = new GameObject("hold").AddComponent<ButtonEx>();
        button.gameObject.AddComponent<Image>();
        var got = new List<string>();
        button.SetLongTapCallBack(() => got.Add("long@" + Time.frameCount));
        button.SetPointerDownCallBack(() => got.Add("down"));
        button.SetPointerUpCallBack(() => got.Add("up"));
        button.SetLongTapCallBackOnce(() => got.Add("once@" + Time.frameCount), 0.5f);
        StandIn.RunFrame();

        // At 1/16 s a frame the 16 held frames span 1 s. The long-tap callback runs at the press
        // itself, before down, then 4 frames later, then every 3 frames, with 2 at the end. The
        // single call comes at frame 10, after its 0.5 s, and the 16 frames after up add nothing.
        var data = new PointerEventData(EventSystem.current);
        ExecuteEvents.Execute(button.gameObject, data, ExecuteEvents.pointerDownHandler);
        for (int i = 0; i < 16; i++) StandIn.RunFrame();
        ExecuteEvents.Execute(button.gameObject, data, ExecuteEvents.pointerUpHandler);
        for (int i = 0; i < 16; i++) StandIn.RunFrame();

        Assert.Equal(new[] { "long@1", "down", "long@5", "long@8", "once@10", "long@11", "long@14", "long@16", "up" }, got);
    }
}
