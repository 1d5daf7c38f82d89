/*
 * Drives uGUI controls made by DefaultControls from Lua: a button, two grouped toggles, a slider,
 * an input field, a scroll view and a dropdown. The during callbacks act as the player between
 * frames, pressing keys or submitting a dropdown item. The tests then compare the printed log, the
 * error list and the controls' own state. An argument of the wrong type is logged as an error, and
 * the slider shows the call leaving the value as it was.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UiControlsTests
{
    [Fact]
    public void LuaClicksAButtonSwitchesGroupedTogglesClampsASliderAndGetsWhatIsTypedIntoAField()
    {
        var run = GameRunner.Run(@"
            local btnGo = DefaultControls:CreateButton({})
            local btn = btnGo:GetComponent('Button')
            btn:SetClickFunc(function() print('clicked') end)
            btn:OnSubmit(nil)
            btn:SetInteractable(false)
            btn:OnSubmit(nil)

            local group = GameObject:CreateEmptyGameObject():AddComponent('UnityEngine.UI.ToggleGroup')
            local a = DefaultControls:CreateToggle({}):GetComponent('Toggle')
            local b = DefaultControls:CreateToggle({}):GetComponent('Toggle')
            a:SetGroup(group)
            b:SetGroup(group)
            print(tostring(a:GetIsOn()) .. ' ' .. tostring(b:GetIsOn()))
            b:SetIsOn(false)
            print(tostring(a:GetIsOn()) .. ' ' .. tostring(b:GetIsOn()))
            a:OnSubmit(nil)
            print(tostring(a:GetIsOn()) .. ' ' .. tostring(b:GetIsOn()))

            local slider = DefaultControls:CreateSlider({}):GetComponent('Slider')
            slider:SetMaxValue(10)
            slider:SetWholeNumbers(true)
            slider:SetValue(14.6)
            slider:SetValue('lots')
            print(slider:GetValue() .. ' ' .. slider:GetNormalizedValue())

            GameObject:CreateEmptyGameObject():AddComponent('UnityEngine.EventSystems.EventSystem')
            local field = DefaultControls:CreateInputField({}):GetComponent('InputField')
            field:SetOnValueChangeFunc(function(text) print('typed ' .. text) end)
            field:SetOnEndEditFunc(function(text) print('done ' .. text) end)
            Selectable.Select(field)", maxFrames: 6, during: frame =>
        {
            // The limit of 2 is set before any key arrives, so the third key, '1', is refused and
            // fires no value-changed callback.
            if (frame == 1) Object.FindObjectOfType<InputField>().characterLimit = 2;
            KeyCode[] keys = { KeyCode.H, KeyCode.I, KeyCode.Alpha1, KeyCode.Return };
            // Key k is pressed on frame k and released on frame k + 1, so each of the four keys is
            // down for one frame.
            if (frame > 1 && frame <= keys.Length + 1) StandIn.SetKey(keys[frame - 2], false);
            if (frame <= keys.Length) StandIn.SetKey(keys[frame - 1], true);
        });

        Assert.Equal(0, run.luaErrors);
        // The second OnSubmit does nothing once the button is not interactable. After both toggles
        // join the group only b is on, b:SetIsOn(false) leaves it on, and submitting a switches
        // the pair. 14.6 is held at the maximum 10, the string is rejected, and 10 on 0..10
        // normalizes to 1.
        Assert.Equal(new[]
        {
            "clicked", "false true", "false true", "true false", "10 1", "typed h", "typed hi", "done hi",
        }, run.logs.ToArray());
        Assert.Equal(new[] { "expected Single at argument 2, got string" }, run.errors.ToArray());
    }

    [Fact]
    public void AScrollViewKeepsItsPositionAndScrollbarInZeroToOneAndReportsTheMove()
    {
        ScrollRect view = null;
        var run = GameRunner.Run(@"
            local scroll = DefaultControls:CreateScrollView({}):GetComponent('ScrollRect')
            scroll:SetOnValueChangedCallback(function(pos) print('moved ' .. tostring(pos)) end)
            local function show() print(string.format('%.2f', scroll:GetVerticalNormalizedPosition())) end
            show()
            scroll:SetVerticalNormalizedPosition(0.25)
            show()
            scroll:SetVerticalNormalizedPosition(3)
            show()
            local bar = scroll:GetVerticalScrollbar()
            bar:SetValue(0.5)
            show()
            bar:SetValue(-7)
            print(bar:GetValue())
            show()", maxFrames: 3, during: frame => view = Object.FindObjectOfType<ScrollRect>());

        Assert.Equal(0, run.luaErrors);
        // The position 3 is clamped to 1, and the scrollbar's -7 to 0, which moves the view to
        // 0.00. Only one 'moved' line comes, after every show, carrying (0, 0).
        Assert.Equal(new[] { "1.00", "0.25", "1.00", "0.50", "0", "0.00", "moved (0.00, 0.00)" }, run.logs.ToArray());
        // The scrollbar's size is the share of the content that the viewport shows, two thirds
        // here.
        Assert.Equal(2f / 3f, view.verticalScrollbar.size, 3);
        // the content is as wide as the view: the auto-hiding horizontal bar hides
        Assert.False(view.horizontalScrollbar.gameObject.activeSelf);
    }

    [Fact]
    public void ADropdownTakesLuaOptionsKeepsItsValueInRangeAndItsListSetsTheValue()
    {
        Dropdown dropdown = null;
        var run = GameRunner.Run(@"
            local dd = DefaultControls:CreateDropdown({})
            dd = dd:GetComponent('Dropdown')
            dd:ClearOptions()
            dd:AddOptions({'Red', 'Green'})
            dd:SetValue(5)
            print(dd:GetValue() .. ' ' .. dd:GetCaptionText():GetText())
            dd:OnSubmit(nil)", maxFrames: 2, during: frame =>
        {
            if (frame != 1) return;
            dropdown = Object.FindObjectOfType<Dropdown>();
            Transform list = dropdown.transform.Find("Dropdown List");
            Toggle red = list.Find("Viewport/Content/Item 0: Red").GetComponent<Toggle>();
            Assert.True(list.Find("Viewport/Content/Item 1: Green").GetComponent<Toggle>().isOn);
            // Submitting the Red item sets the dropdown's value to 0. The list is gone from the
            // hierarchy by the end of the run.
            red.OnSubmit(null);
        });

        // SetValue(5) is past the last of the two options, so the value is held at index 1 and the
        // caption reads Green.
        Assert.Equal(new[] { "1 Green" }, run.logs.ToArray());
        Assert.Equal(0, dropdown.value);
        Assert.Equal("Red", dropdown.captionText.text);
        Assert.Null(dropdown.transform.Find("Dropdown List"));
    }
}
