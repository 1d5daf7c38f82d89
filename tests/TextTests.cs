/*
 * Checks the Lua bindings for TextMesh, Font and TextGenerator. Each test's main.lua only defines
 * a global check function. After the first frame the test builds the objects it needs and calls
 * check with them, so the Lua side works on objects made in C#.
 */
using SLua;
using UnityEngine;
using Xunit;

public class TextTests
{
    // Runs main.lua (which defines check), then after the first frame calls check with what the scene gives.
    static GameRun RunCheck(string lua, System.Func<object[]> makeScene)
    {
        // makeScene runs inside the frame callback, so any GameObject it creates exists before
        // check looks for it.
        return GameRunner.Run(lua, 1, frame =>
        {
            object[] args = makeScene();
            // doString('return check') fetches the global as a LuaDelegate, and its reference lets
            // call pass the C# objects as check's arguments.
            LuaState.main.call(((LuaDelegate)LuaState.main.doString("return check")).reference, args);
        });
    }

    [Fact]
    public void LuaSetsAndReadsATextMeshsTextFontSizeAndAnchor()
    {
        var run = RunCheck(@"
            function check()
                local tm = GameObject:Find('label'):GetComponent('TextMesh')
                tm:SetText('Score: 10')
                tm:SetFontSize(32)
                tm:SetAnchor(TextAnchor.LowerRight)
                print(tm:GetText() .. '|' .. tm:GetFontSize() .. '|' .. tm:GetAnchor() .. '|' .. TextAnchor.LowerRight)
            end", () => { new GameObject("label").AddComponent<TextMesh>(); return new object[0]; });

        Assert.Equal(0, run.luaErrors);
        // TextAnchor.LowerRight is 8, and GetAnchor hands back the same enum value as a number.
        Assert.Equal(new[] { "Score: 10|32|8|8" }, run.logs.ToArray());
    }

    [Fact]
    public void AFontMadeFromANameOrANameListGivesItsGlyphsOnlyOnceRequested()
    {
        var run = RunCheck(@"
            function check()
                local f = Font:CreateDynamicFontFromOSFont('Arial', 20)
                local g = Font:CreateDynamicFontFromOSFont({'Helvetica', 'Arial'}, 12)
                print(f:GetFontSize() .. ' ' .. g:GetFontSize())
                local before = f:GetCharacterInfo(65, nil, 20)
                f:RequestCharactersInTexture('A', 20)
                local after = f:GetCharacterInfo(65, nil, 20)
                print(tostring(before) .. ' ' .. tostring(after))
            end", () => new object[0]);

        Assert.Empty(run.errors);
        // GetCharacterInfo for 'A' (65) gives false until RequestCharactersInTexture has put that
        // glyph in at size 20.
        Assert.Equal(new[] { "20 12", "false true" }, run.logs.ToArray());
    }

    [Fact]
    public void TheTextGeneratorMeasuresWrapsAtSpacesAndTruncatesByTheFontSize()
    {
        var run = RunCheck(@"
            function check(gen, settings)
                print(gen:GetPreferredWidth('abcd\nab', settings) .. ' ' .. gen:GetPreferredHeight('abcd\nab', settings))
                gen:Populate('one two three', settings)
                print(gen:GetLineCount() .. ' ' .. gen:GetCharacterCountVisible())
            end", () => new object[]
            {
                new TextGenerator(),
                new TextGenerationSettings
                {
                    font = Font.CreateDynamicFontFromOSFont("Arial", 20), lineSpacing = 1, generationExtents = new Vector2(60, 40),
                    horizontalOverflow = HorizontalWrapMode.Wrap, verticalOverflow = VerticalWrapMode.Truncate,
                },
            });

        // At font size 20, the four characters of 'abcd' measure 40 wide, and two lines at line
        // spacing 1 make 40 high. A 60-wide box cannot hold 'one two', so the text wraps at the
        // spaces, and the 40-high truncation keeps 2 lines.
        Assert.Equal(new[] { "40 40", "2 8" }, run.logs.ToArray());
    }
}
