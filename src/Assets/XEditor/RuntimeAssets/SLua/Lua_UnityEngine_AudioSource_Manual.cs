/*
 * Adds fade-in and fade-out playback to the existing AudioSource type table, using DOTween volume
 * tweens. PlayGrowUp only starts a source that is not playing, and StopGrowUp only stops one that
 * is. A repeated PlayGrowUp therefore only updates loop, and a repeated StopGrowUp does nothing.
 * Each method first kills the source's running tweens, so a fade in one direction cannot overlap a
 * fade in the other.
 */
using System;
using SLua;
using KEngine;
using DG.Tweening;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AudioSource_Manual : LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int PlayGrowUp(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Self comes first, then growTime, loop and the target volume in slots 2 to 4.
            if (argc == 3 + 1)
            {
                UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find UnityEngine.AudioSource!!!");
                    return 0;
                }

                float growTime;
                checkType(l, 2, out growTime);
                bool loop;
                checkType(l, 3, out loop);
                float volume = self.volume;
                checkType(l, 4, out volume);
                // loop is applied even when the source is already playing and everything after it
                // is skipped.
                self.loop = loop;
                if (!self.isPlaying)
                {
                    // DOKill(false) removes the tweens on this source without jumping them to
                    // their end values.
                    self.DOKill(false);
                    // growTime is compared exactly with 0; any other value, however small, goes
                    // through a tween.
                    if (growTime == 0)
                    {
                        self.volume = volume;
                        self.Play();
                    }
                    else
                    {
                        // The source starts silent and fades up to the requested volume: with
                        // volume 0.8 and growTime 2, the volume goes from 0 to 0.8 over 2 seconds.
                        self.volume = 0;
                        self.Play();
                        self.DOFade(volume, growTime);
                    }
                }
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int StopGrowUp(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1 + 1)
            {
                UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find UnityEngine.AudioSource!!!");
                    return 0;
                }

                float growTime;
                checkType(l, 2, out growTime);
                if (self.isPlaying)
                {
                    // Killing first stops a fade-in still in progress from raising the volume
                    // against the fade-out.
                    self.DOKill(false);
                    if (growTime == 0)
                    {
                        self.Stop();
                    }
                    else
                    {
                        // Stop waits for the fade to reach 0, and the volume stays 0 afterwards;
                        // PlayGrowUp later overwrites it with its own volume argument.
                        var t = self.DOFade(0, growTime);
                        t.OnComplete(() =>
                        {
                            self.Stop();
                        });
                    }
                }
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        // Members are added only when the AudioSource type table is found; popTable runs either
        // way.
        if (getTypeTable(l, "AudioSource"))
        {
            addMember(l, PlayGrowUp);
            addMember(l, StopGrowUp);
        }
        popTable(l);
    }
}
