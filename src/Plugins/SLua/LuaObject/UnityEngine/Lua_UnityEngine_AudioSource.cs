/*
 * Lets Lua scripts drive a UnityEngine.AudioSource through SLua. reg builds a Lua type table named
 * AudioSource, with Behaviour named as its parent, and registers one static callback for each
 * property accessor or method. Every callback follows the same path. It takes the argument count
 * as the stack height minus one, because slot 1 carries the target object. It picks an overload by
 * that count, fetches and checks the AudioSource in slot 1, reads arguments from slot 2 onward,
 * calls Unity and pushes any result. A missing target or an exception is logged through XLog and
 * yields no values, while an argument count that matches no branch returns 0 without logging; reg
 * must run on a Lua state before scripts can reach any member.
 */
using UnityEngine;
using System;
using SLua;
using KEngine;

/// <summary>
/// Keeps the binding from being stripped. Each callback works only through the Lua state pointer it
/// is handed, so the same callbacks serve whichever state reg was called on.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AudioSource_Auto : LuaObject
{
	static LuaCSFunction s_PlayClipAtPoint_xvi8;
	static LuaCSFunction s_get_volume_xvi8;
	static LuaCSFunction s_set_volume_xvi8;
	static LuaCSFunction s_get_pitch_xvi8;
	static LuaCSFunction s_set_pitch_xvi8;
	static LuaCSFunction s_get_time_xvi8;
	static LuaCSFunction s_set_time_xvi8;
	static LuaCSFunction s_get_timeSamples_xvi8;
	static LuaCSFunction s_set_timeSamples_xvi8;
	static LuaCSFunction s_get_clip_xvi8;
	static LuaCSFunction s_set_clip_xvi8;
	static LuaCSFunction s_get_outputAudioMixerGroup_xvi8;
	static LuaCSFunction s_set_outputAudioMixerGroup_xvi8;
	static LuaCSFunction s_Play_xvi8;
	static LuaCSFunction s_PlayDelayed_xvi8;
	static LuaCSFunction s_PlayScheduled_xvi8;
	static LuaCSFunction s_SetScheduledStartTime_xvi8;
	static LuaCSFunction s_SetScheduledEndTime_xvi8;
	static LuaCSFunction s_Stop_xvi8;
	static LuaCSFunction s_Pause_xvi8;
	static LuaCSFunction s_UnPause_xvi8;
	static LuaCSFunction s_get_isPlaying_xvi8;
	static LuaCSFunction s_get_isVirtual_xvi8;
	static LuaCSFunction s_PlayOneShot_xvi8;
	static LuaCSFunction s_get_loop_xvi8;
	static LuaCSFunction s_set_loop_xvi8;
	static LuaCSFunction s_get_ignoreListenerVolume_xvi8;
	static LuaCSFunction s_set_ignoreListenerVolume_xvi8;
	static LuaCSFunction s_get_playOnAwake_xvi8;
	static LuaCSFunction s_set_playOnAwake_xvi8;
	static LuaCSFunction s_get_ignoreListenerPause_xvi8;
	static LuaCSFunction s_set_ignoreListenerPause_xvi8;
	static LuaCSFunction s_get_velocityUpdateMode_xvi8;
	static LuaCSFunction s_set_velocityUpdateMode_xvi8;
	static LuaCSFunction s_get_panStereo_xvi8;
	static LuaCSFunction s_set_panStereo_xvi8;
	static LuaCSFunction s_get_spatialBlend_xvi8;
	static LuaCSFunction s_set_spatialBlend_xvi8;
	static LuaCSFunction s_get_spatialize_xvi8;
	static LuaCSFunction s_set_spatialize_xvi8;
	static LuaCSFunction s_get_spatializePostEffects_xvi8;
	static LuaCSFunction s_set_spatializePostEffects_xvi8;
	static LuaCSFunction s_SetCustomCurve_xvi8;
	static LuaCSFunction s_GetCustomCurve_xvi8;
	static LuaCSFunction s_get_reverbZoneMix_xvi8;
	static LuaCSFunction s_set_reverbZoneMix_xvi8;
	static LuaCSFunction s_get_bypassEffects_xvi8;
	static LuaCSFunction s_set_bypassEffects_xvi8;
	static LuaCSFunction s_get_bypassListenerEffects_xvi8;
	static LuaCSFunction s_set_bypassListenerEffects_xvi8;
	static LuaCSFunction s_get_bypassReverbZones_xvi8;
	static LuaCSFunction s_set_bypassReverbZones_xvi8;
	static LuaCSFunction s_get_dopplerLevel_xvi8;
	static LuaCSFunction s_set_dopplerLevel_xvi8;
	static LuaCSFunction s_get_spread_xvi8;
	static LuaCSFunction s_set_spread_xvi8;
	static LuaCSFunction s_get_priority_xvi8;
	static LuaCSFunction s_set_priority_xvi8;
	static LuaCSFunction s_get_mute_xvi8;
	static LuaCSFunction s_set_mute_xvi8;
	static LuaCSFunction s_get_minDistance_xvi8;
	static LuaCSFunction s_set_minDistance_xvi8;
	static LuaCSFunction s_get_maxDistance_xvi8;
	static LuaCSFunction s_set_maxDistance_xvi8;
	static LuaCSFunction s_get_rolloffMode_xvi8;
	static LuaCSFunction s_set_rolloffMode_xvi8;
	static LuaCSFunction s_GetOutputData_xvi8;
	static LuaCSFunction s_GetSpectrumData_xvi8;
	static LuaCSFunction s_SetSpatializerFloat_xvi8;
	static LuaCSFunction s_GetSpatializerFloat_xvi8;
	static LuaCSFunction s_SetAmbisonicDecoderFloat_xvi8;
	static LuaCSFunction s_GetAmbisonicDecoderFloat_xvi8;
	/// <summary>
	/// Registration must follow this order: openTypeTable starts the AudioSource table, every
	/// addMember call sits between it and closeTable, and closeTable finishes the table. A callback
	/// that is written below but never passed to addMember here cannot be reached from Lua by name.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
	{
		// The second name passes Behaviour as the parent type of this table, so AudioSource is set
		// up as a subtype of the Behaviour binding rather than a standalone table.
		LuaObject.openTypeTable(l, "AudioSource", "Behaviour");

		// Members are registered by method group. The Lua-side name comes from SLua's addMember
		// handling of each delegate, which this file does not set explicitly.
		LuaObject.addMember(l, PlayClipAtPoint);
		LuaObject.addMember(l, GetVolume);
		LuaObject.addMember(l, SetVolume);
		LuaObject.addMember(l, GetPitch);
		LuaObject.addMember(l, SetPitch);
		LuaObject.addMember(l, GetTime);
		LuaObject.addMember(l, SetTime);
		LuaObject.addMember(l, GetTimeSamples);
		LuaObject.addMember(l, SetTimeSamples);
		LuaObject.addMember(l, GetClip);
		LuaObject.addMember(l, SetClip);
		LuaObject.addMember(l, GetOutputAudioMixerGroup);
		LuaObject.addMember(l, SetOutputAudioMixerGroup);
		LuaObject.addMember(l, Play);
		LuaObject.addMember(l, PlayDelayed);
		LuaObject.addMember(l, PlayScheduled);
		LuaObject.addMember(l, SetScheduledStartTime);
		LuaObject.addMember(l, SetScheduledEndTime);
		LuaObject.addMember(l, Stop);
		LuaObject.addMember(l, Pause);
		LuaObject.addMember(l, UnPause);
		LuaObject.addMember(l, GetIsPlaying);
		LuaObject.addMember(l, GetIsVirtual);
		LuaObject.addMember(l, PlayOneShot);
		LuaObject.addMember(l, GetLoop);
		LuaObject.addMember(l, SetLoop);
		LuaObject.addMember(l, GetIgnoreListenerVolume);
		LuaObject.addMember(l, SetIgnoreListenerVolume);
		LuaObject.addMember(l, GetPlayOnAwake);
		LuaObject.addMember(l, SetPlayOnAwake);
		LuaObject.addMember(l, GetIgnoreListenerPause);
		LuaObject.addMember(l, SetIgnoreListenerPause);
		LuaObject.addMember(l, GetVelocityUpdateMode);
		LuaObject.addMember(l, SetVelocityUpdateMode);
		LuaObject.addMember(l, GetPanStereo);
		LuaObject.addMember(l, SetPanStereo);
		LuaObject.addMember(l, GetSpatialBlend);
		LuaObject.addMember(l, SetSpatialBlend);
		LuaObject.addMember(l, GetSpatialize);
		LuaObject.addMember(l, SetSpatialize);
		LuaObject.addMember(l, GetSpatializePostEffects);
		LuaObject.addMember(l, SetSpatializePostEffects);
		LuaObject.addMember(l, SetCustomCurve);
		LuaObject.addMember(l, GetCustomCurve);
		LuaObject.addMember(l, GetReverbZoneMix);
		LuaObject.addMember(l, SetReverbZoneMix);
		LuaObject.addMember(l, GetBypassEffects);
		LuaObject.addMember(l, SetBypassEffects);
		LuaObject.addMember(l, GetBypassListenerEffects);
		LuaObject.addMember(l, SetBypassListenerEffects);
		LuaObject.addMember(l, GetBypassReverbZones);
		LuaObject.addMember(l, SetBypassReverbZones);
		LuaObject.addMember(l, GetDopplerLevel);
		LuaObject.addMember(l, SetDopplerLevel);
		LuaObject.addMember(l, GetSpread);
		LuaObject.addMember(l, SetSpread);
		LuaObject.addMember(l, GetPriority);
		LuaObject.addMember(l, SetPriority);
		LuaObject.addMember(l, GetMute);
		LuaObject.addMember(l, SetMute);
		LuaObject.addMember(l, GetMinDistance);
		LuaObject.addMember(l, SetMinDistance);
		LuaObject.addMember(l, GetMaxDistance);
		LuaObject.addMember(l, SetMaxDistance);
		LuaObject.addMember(l, GetRolloffMode);
		LuaObject.addMember(l, SetRolloffMode);
		LuaObject.addMember(l, GetOutputData);
		LuaObject.addMember(l, GetSpectrumData);
		LuaObject.addMember(l, SetSpatializerFloat);
		LuaObject.addMember(l, GetSpatializerFloat);
		LuaObject.addMember(l, SetAmbisonicDecoderFloat);
		LuaObject.addMember(l, GetAmbisonicDecoderFloat);
		// Closing the table is the last step; nothing should be added for AudioSource after this
		// call.
		LuaObject.closeTable(l);
	}

	/// <summary>
	/// Binds the static PlayClipAtPoint, so no AudioSource is fetched from slot 1, yet arguments
	/// are still read from slot 2 onward. With a clip and a position, gettop is 3 and argc is 2,
	/// which selects the two-argument overload. Adding a volume makes gettop 4 and argc 3, and the
	/// Single in slot 4 is forwarded as the third argument. Any other count falls through to return
	/// 0 with nothing logged.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PlayClipAtPoint(IntPtr l)
	{
		try
		{
			// Subtracting one drops slot 1 from the count. For example, a call that puts the
			// receiver in slot 1 and two values after it gives gettop 3, so argc is 2.
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 2)
			{
				checkType<UnityEngine.AudioClip>(l, 2, out UnityEngine.AudioClip a1);
				checkType(l, 3, out UnityEngine.Vector3 a2);

				UnityEngine.AudioSource.PlayClipAtPoint(a1, a2);

				// Nothing is pushed before returning 1. Under the Lua C API the caller then
				// receives whatever already sits on top of the stack, which here is the position
				// argument.
				return 1;
			}
			else if (argc == 3)
			{
				checkType<UnityEngine.AudioClip>(l, 2, out UnityEngine.AudioClip a1);
				checkType(l, 3, out UnityEngine.Vector3 a2);
				checkType(l, 4, out System.Single a3);

				UnityEngine.AudioSource.PlayClipAtPoint(a1, a2, a3);

				return 1;
			}

			// An argument count with no matching overload ends here quietly, and the Lua caller
			// gets no values.
			return 0;
		}
		catch (Exception e)
		{
			// Only the exception message is logged and the stack trace is lost. Returning 0 hands
			// the Lua caller nothing instead of raising a Lua error, so a script cannot tell a
			// failed call from an empty result.
			XLog.LogError(e.Message);
			return 0;
		}
	}

	#region getset

	/// <summary>
	/// Reads volume as a Single and pushes it, so exactly one number comes back to Lua. If any
	/// extra argument is passed, argc is no longer 0 and the call returns nothing without logging.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetVolume(IntPtr l)
	{
		try
		{
			// A plain call with only the receiver gives gettop 1, so argc is 0 and the getter
			// branch runs.
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				// The explicit cast throws if slot 1 holds a different object type, and the catch
				// below handles that. A null from checkSelf passes the cast and is caught by the
				// next check instead.
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				// UnityEngine.Object overloads ==, so a destroyed AudioSource takes this branch as
				// well as a real null. Both are logged under the method's name and produce no
				// return values.
				if (self == null)
				{
					XLog.LogError("GetVolume:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				v = self.volume;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes the Single in slot 2 into volume. Only one argument is accepted: receiver plus value
	/// gives gettop 2 and argc 1. A call with no value or with two values does nothing.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetVolume(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetVolume:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				// checkType converts slot 2 into the Single. If it throws, the assignment below is
				// skipped and the catch logs the message.
				checkType(l, 2, out v);
				self.volume = v;
				// No value is pushed, so returning 1 hands Lua the top stack slot, which is the
				// value that was just passed in.
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes pitch as a Single. Like every getter here it needs argc 0 and a live AudioSource;
	/// otherwise it yields no values.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPitch(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetPitch:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				v = self.pitch;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads a Single from slot 2 and assigns it to pitch as-is. This binding neither checks nor
	/// limits the range, so whatever Unity does with the number decides the outcome.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetPitch(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetPitch:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				checkType(l, 2, out v);
				self.pitch = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the playback position held in time, a Single. It rounds out the sample-based pair
	/// GetTimeSamples and SetTimeSamples, which work on the same position as an Int32.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetTime:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				v = self.time;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the Single in slot 2 to time. If the value is not a number that checkType accepts,
	/// the exception path logs it and nothing changes.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetTime:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				checkType(l, 2, out v);
				self.time = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes timeSamples, an Int32, through pushValue. This is one of only two getters in the
	/// binding that return an integer rather than a float or bool.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetTimeSamples(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetTimeSamples:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Int32 v;
				v = self.timeSamples;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads slot 2 as an Int32 and assigns it to timeSamples. How a fractional Lua number becomes
	/// an Int32 is decided inside checkType, not here.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetTimeSamples(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetTimeSamples:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Int32 v;
				checkType(l, 2, out v);
				self.timeSamples = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the current AudioClip reference with pushValue. What Lua receives when no clip is
	/// assigned depends on how pushValue handles a null object.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetClip(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetClip:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				UnityEngine.AudioClip v;
				v = self.clip;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Uses the generic checkType&lt;AudioClip&gt; so slot 2 must resolve to an AudioClip object
	/// before it is assigned to clip. A failed conversion goes through the catch.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetClip(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetClip:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				UnityEngine.AudioClip v;
				checkType<UnityEngine.AudioClip>(l, 2, out v);
				self.clip = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the AudioMixerGroup that this source routes its output to. The object goes to Lua as
	/// a reference through pushValue, the same way as GetClip.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetOutputAudioMixerGroup(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetOutputAudioMixerGroup:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				UnityEngine.Audio.AudioMixerGroup v;
				v = self.outputAudioMixerGroup;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads an AudioMixerGroup from slot 2 with the generic checkType and assigns it to
	/// outputAudioMixerGroup. Exactly one argument is required.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetOutputAudioMixerGroup(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetOutputAudioMixerGroup:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				UnityEngine.Audio.AudioMixerGroup v;
				checkType<UnityEngine.Audio.AudioMixerGroup>(l, 2, out v);
				self.outputAudioMixerGroup = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Two overloads are told apart by count alone. With argc 0 it calls Play(). With argc 1 it
	/// reads slot 2 as a UInt64 and calls Play with that value. Both branches fetch and null-check
	/// self separately, so each logs the same message on failure.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Play(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("Play:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				// Returns 1 with nothing pushed, so Lua gets back the top slot, here the receiver
				// itself.
				self.Play();

				return 1;
			}
			else if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("Play:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				// The UInt64 conversion happens only after the null check, so a missing target is
				// reported before the argument is read.
				checkType(l, 2, out System.UInt64 a1);
				self.Play(a1);

				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads a Single from slot 2 and passes it to PlayDelayed. No result is pushed, so the return
	/// of 1 exposes the argument that is already on top.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PlayDelayed(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("PlayDelayed:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkType(l, 2, out System.Single a1);
				self.PlayDelayed(a1);

				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads slot 2 as a Double, not a Single, so the scheduled time is not narrowed on the C# side
	/// before PlayScheduled receives it.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PlayScheduled(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("PlayScheduled:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkType(l, 2, out System.Double a1);
				self.PlayScheduled(a1);

				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Like PlayScheduled, reads a Double from slot 2 and passes it on unchanged. It accepts
	/// exactly one argument after the receiver.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetScheduledStartTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetScheduledStartTime:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkType(l, 2, out System.Double a1);
				self.SetScheduledStartTime(a1);

				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Forwards a Double from slot 2 to SetScheduledEndTime. As with the other scheduling calls, a
	/// wrong argument count returns 0 with nothing logged.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetScheduledEndTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetScheduledEndTime:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkType(l, 2, out System.Double a1);
				self.SetScheduledEndTime(a1);

				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes no arguments. Any extra value makes argc nonzero, and the stop request is then dropped
	/// without a log line.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Stop(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("Stop:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				// With only the receiver on the stack, the return of 1 that follows gives Lua the
				// receiver back.
				self.Stop();

				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pauses the source with no arguments. Its shape mirrors Stop and UnPause, so changes to one
	/// usually apply to all three.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Pause(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("Pause:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				self.Pause();

				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reverses Pause. It follows the same argc 0 rule, and the null check guards against a source
	/// that has been destroyed since the script last held it.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int UnPause(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("UnPause:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				self.UnPause();

				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Read-only flag: reg registers no setter for isPlaying, so Lua can only query it. The bool is
	/// pushed as a single return value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetIsPlaying(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetIsPlaying:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.isPlaying;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes isVirtual as a bool. Like isPlaying, no setter exists in reg, so scripts have no way
	/// to write it through this table.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetIsVirtual(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetIsVirtual:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.isVirtual;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Two overloads: with argc 1 it plays the AudioClip in slot 2, and with argc 2 it also reads a
	/// Single from slot 3 and passes it as the second argument. For example, clip plus 0.5 gives
	/// gettop 3, argc 2, and PlayOneShot(clip, 0.5).
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PlayOneShot(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("PlayOneShot:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				// The clip is read only after self passes the null check, so a bad clip argument
				// and a missing source produce different log messages.
				checkType<UnityEngine.AudioClip>(l, 2, out UnityEngine.AudioClip a1);
				self.PlayOneShot(a1);

				return 1;
			}
			else if (argc == 2)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("PlayOneShot:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkType<UnityEngine.AudioClip>(l, 2, out UnityEngine.AudioClip a1);
				checkType(l, 3, out System.Single a2);
				self.PlayOneShot(a1, a2);

				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the loop flag as a bool, one value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetLoop(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetLoop:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.loop;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads a bool from slot 2 into loop. How non-boolean Lua values are treated is left to
	/// checkType, and any exception it raises is caught and logged.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetLoop(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetLoop:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				checkType(l, 2, out v);
				self.loop = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes ignoreListenerVolume as a bool. Same shape as the other boolean getters: argc 0, a
	/// live self, one value back.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetIgnoreListenerVolume(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetIgnoreListenerVolume:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.ignoreListenerVolume;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the bool from slot 2 to ignoreListenerVolume. Exactly one argument is required.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetIgnoreListenerVolume(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetIgnoreListenerVolume:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				checkType(l, 2, out v);
				self.ignoreListenerVolume = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes playOnAwake as a bool.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPlayOnAwake(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetPlayOnAwake:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.playOnAwake;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes playOnAwake from slot 2. The setter only changes the stored flag; it does not start
	/// or stop playback itself.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetPlayOnAwake(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetPlayOnAwake:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				checkType(l, 2, out v);
				self.playOnAwake = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes ignoreListenerPause as a bool.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetIgnoreListenerPause(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetIgnoreListenerPause:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.ignoreListenerPause;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the bool in slot 2 to ignoreListenerPause. A wrong count or a missing source leaves
	/// the flag unchanged.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetIgnoreListenerPause(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetIgnoreListenerPause:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				checkType(l, 2, out v);
				self.ignoreListenerPause = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Enum getter: velocityUpdateMode is cast to int and sent with pushEnum, so Lua sees the
	/// numeric value of the enum member, not its name.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetVelocityUpdateMode(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetVelocityUpdateMode:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				UnityEngine.AudioVelocityUpdateMode v;
				v = self.velocityUpdateMode;
				// The int cast is needed because pushEnum takes the underlying integer. Scripts
				// compare against numbers, and those numbers must match the order of the enum
				// members.
				pushEnum(l, (int)v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads the enum back with checkEnum from slot 2. A Lua script passes the same integer that
	/// GetVelocityUpdateMode returns.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetVelocityUpdateMode(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetVelocityUpdateMode:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				UnityEngine.AudioVelocityUpdateMode v;
				checkEnum(l, 2, out v);
				self.velocityUpdateMode = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes panStereo as a Single.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPanStereo(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetPanStereo:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				v = self.panStereo;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes the Single in slot 2 to panStereo. No clamping happens in the binding.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetPanStereo(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetPanStereo:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				checkType(l, 2, out v);
				self.panStereo = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes spatialBlend as a Single.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSpatialBlend(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetSpatialBlend:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				v = self.spatialBlend;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the Single from slot 2 to spatialBlend. As with every float setter here, the number
	/// goes straight to Unity.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetSpatialBlend(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetSpatialBlend:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				checkType(l, 2, out v);
				self.spatialBlend = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the spatialize flag as a bool.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSpatialize(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetSpatialize:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.spatialize;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads a bool from slot 2 into spatialize.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetSpatialize(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetSpatialize:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				checkType(l, 2, out v);
				self.spatialize = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes spatializePostEffects as a bool.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSpatializePostEffects(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetSpatializePostEffects:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.spatializePostEffects;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the bool in slot 2 to spatializePostEffects.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetSpatializePostEffects(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetSpatializePostEffects:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				checkType(l, 2, out v);
				self.spatializePostEffects = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Needs two arguments: slot 2 is read as an AudioSourceCurveType through checkEnum, and slot 3
	/// as an AnimationCurve. Both reach SetCustomCurve in that order. Passing only the curve type
	/// gives argc 1 and does nothing.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetCustomCurve(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 2)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetCustomCurve:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkEnum(l, 2, out UnityEngine.AudioSourceCurveType a1);
				checkType<UnityEngine.AnimationCurve>(l, 3, out UnityEngine.AnimationCurve a2);
				self.SetCustomCurve(a1, a2);

				// Nothing is pushed, so the value returned to Lua is the top slot, the
				// AnimationCurve argument.
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes one argument, the curve type as an enum integer in slot 2. It pushes the
	/// AnimationCurve that GetCustomCurve returns as a single value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetCustomCurve(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetCustomCurve:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkEnum(l, 2, out UnityEngine.AudioSourceCurveType a1);
				var ret = self.GetCustomCurve(a1);
				pushValue(l, ret);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes reverbZoneMix as a Single.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetReverbZoneMix(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetReverbZoneMix:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				v = self.reverbZoneMix;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes the Single from slot 2 to reverbZoneMix.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetReverbZoneMix(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetReverbZoneMix:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				checkType(l, 2, out v);
				self.reverbZoneMix = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes bypassEffects as a bool.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetBypassEffects(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetBypassEffects:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.bypassEffects;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the bool in slot 2 to bypassEffects.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetBypassEffects(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetBypassEffects:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				checkType(l, 2, out v);
				self.bypassEffects = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes bypassListenerEffects as a bool.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetBypassListenerEffects(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetBypassListenerEffects:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.bypassListenerEffects;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the bool in slot 2 to bypassListenerEffects.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetBypassListenerEffects(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetBypassListenerEffects:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				checkType(l, 2, out v);
				self.bypassListenerEffects = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes bypassReverbZones as a bool.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetBypassReverbZones(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetBypassReverbZones:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.bypassReverbZones;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the bool in slot 2 to bypassReverbZones.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetBypassReverbZones(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetBypassReverbZones:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				checkType(l, 2, out v);
				self.bypassReverbZones = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes dopplerLevel as a Single.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetDopplerLevel(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetDopplerLevel:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				v = self.dopplerLevel;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes the Single from slot 2 to dopplerLevel.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetDopplerLevel(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetDopplerLevel:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				checkType(l, 2, out v);
				self.dopplerLevel = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes spread as a Single.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSpread(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetSpread:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				v = self.spread;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes the Single from slot 2 to spread.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetSpread(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetSpread:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				checkType(l, 2, out v);
				self.spread = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes priority as an Int32. Along with GetTimeSamples, this is one of the two integer
	/// getters in the binding.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPriority(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetPriority:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Int32 v;
				v = self.priority;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads slot 2 as an Int32 for priority. Any conversion of a non-integral Lua number happens
	/// inside checkType.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetPriority(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetPriority:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Int32 v;
				checkType(l, 2, out v);
				self.priority = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the mute flag as a bool.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetMute(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetMute:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				v = self.mute;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the bool in slot 2 to mute.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetMute(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetMute:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Boolean v;
				checkType(l, 2, out v);
				self.mute = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes minDistance as a Single.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetMinDistance(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetMinDistance:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				v = self.minDistance;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes the Single from slot 2 to minDistance. The binding does not compare it against
	/// maxDistance.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetMinDistance(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetMinDistance:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				checkType(l, 2, out v);
				self.minDistance = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes maxDistance as a Single.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetMaxDistance(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetMaxDistance:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				v = self.maxDistance;
				pushValue(l, v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes the Single from slot 2 to maxDistance. It is set on its own, independent of
	/// minDistance.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetMaxDistance(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetMaxDistance:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				System.Single v;
				checkType(l, 2, out v);
				self.maxDistance = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes rolloffMode as its integer value through pushEnum, in the same way as
	/// GetVelocityUpdateMode.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetRolloffMode(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetRolloffMode:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				UnityEngine.AudioRolloffMode v;
				v = self.rolloffMode;
				pushEnum(l, (int)v);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads an AudioRolloffMode from slot 2 with checkEnum, expecting the integer form that
	/// GetRolloffMode produces.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetRolloffMode(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetRolloffMode:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				UnityEngine.AudioRolloffMode v;
				checkEnum(l, 2, out v);
				self.rolloffMode = v;
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Needs two arguments: slot 2 is converted with checkArray into a Single[] for Unity to fill,
	/// and slot 3 is the channel as an Int32. No value is pushed afterwards.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetOutputData(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 2)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetOutputData:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				// The array must be built before the call, because GetOutputData writes into the
				// buffer it is given and fills the length that array already has.
				checkArray(l, 2, out System.Single[] a1);
				checkType(l, 3, out System.Int32 a2);
				self.GetOutputData(a1, a2);

				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Needs three arguments: a Single[] from slot 2, an Int32 channel from slot 3, and an
	/// FFTWindow enum from slot 4. Unity writes the spectrum into the array, and nothing is pushed.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSpectrumData(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 3)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetSpectrumData:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkArray(l, 2, out System.Single[] a1);
				checkType(l, 3, out System.Int32 a2);
				// The window type arrives as an enum integer, like the other enum parameters in
				// this binding.
				checkEnum(l, 4, out UnityEngine.FFTWindow a3);
				self.GetSpectrumData(a1, a2, a3);

				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes a parameter index as an Int32 from slot 2 and a Single value from slot 3. It pushes
	/// the bool that SetSpatializerFloat returns, so the script can see whether Unity accepted the
	/// value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetSpatializerFloat(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 2)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetSpatializerFloat:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkType(l, 2, out System.Int32 a1);
				checkType(l, 3, out System.Single a2);
				var ret = self.SetSpatializerFloat(a1, a2);
				pushValue(l, ret);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads the parameter index from slot 2, calls Unity with an out Single, then pushes Unity's
	/// bool result and after it the out value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSpatializerFloat(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 2)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetSpatializerFloat:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkType(l, 2, out System.Int32 a1);
				var ret = self.GetSpatializerFloat(a1, out System.Single a2);
				pushValue(l, ret);
				pushValue(l, a2);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same shape as SetSpatializerFloat, aimed at the ambisonic decoder. Index from slot 2, Single
	/// from slot 3, and the bool result pushed as one return value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetAmbisonicDecoderFloat(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 2)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetAmbisonicDecoderFloat:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkType(l, 2, out System.Int32 a1);
				checkType(l, 3, out System.Single a2);
				var ret = self.SetAmbisonicDecoderFloat(a1, a2);
				pushValue(l, ret);
				return 1;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads the index from slot 2 and calls GetAmbisonicDecoderFloat with an out Single. It
	/// returns two values in push order, the bool result first and then the float, so a script
	/// receives them as two results.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetAmbisonicDecoderFloat(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 2)
			{
				UnityEngine.AudioSource self = (UnityEngine.AudioSource)checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetAmbisonicDecoderFloat:Can't find UnityEngine.AudioSource!!!");
					return 0;
				}

				checkType(l, 2, out System.Int32 a1);
				var ret = self.GetAmbisonicDecoderFloat(a1, out System.Single a2);
				pushValue(l, ret);
				pushValue(l, a2);
				return 2;
			}

			return 0;
		}
		catch (Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
	}

	#endregion
}
