/*
 * Lets Lua scripts read and write a SkinnedMeshRenderer's bones, quality, offscreen-update flag,
 * root bone, shared mesh, motion-vector flag and local bounds, get and set blend shape weights,
 * and bake the mesh. Each callback takes the renderer from Lua stack slot 1 and its arguments from
 * slot 2 on, checks the argument count, forwards to the Unity member and pushes any result.
 * Exceptions are caught, logged through XLog and end the call with zero results. The callbacks
 * become reachable from Lua only after reg adds them to a type table whose parent is Renderer.
 */
using System;
using SLua;
using KEngine;
using System;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_SkinnedMeshRenderer_Auto : LuaObject {

	/// <summary>
	/// Returns the bones array; the call expects only the renderer, so any extra argument makes the
	/// count check fail and the function returns 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBones(IntPtr l) {
		try {
			// lua_gettop counts every stack value including the renderer in slot 1, so subtracting
			// one leaves the real argument count; r:GetBones() gives a top of 1 and argc 0.
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// checkSelf reads slot 1; a null result is logged and ends the call with no value
				// pushed.
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("GetBones:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				var ret=self.bones;
				// Pushing one value and returning 1 tells Lua how many results the call produced.
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			// Only the exception message is logged, and the Lua caller receives no return value.
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached when argc does not match the expected count, with nothing logged.
		return 0;
	}
	/// <summary>
	/// Replaces the bone list with a Transform array read from slot 2 through checkArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetBones(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("SetBones:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				UnityEngine.Transform[] a1;
				checkArray(l,2,out a1);
				self.bones=a1;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Hands the quality back as its integer value, the same numbers stored in the SkinQuality enum
	/// table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetQuality(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("GetQuality:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				var ret=self.quality;
				pushEnum(l,(int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetQuality(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("SetQuality:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				UnityEngine.SkinQuality a1;
				// checkEnum reads the value at slot 2 as a SkinQuality, so Lua passes a member of
				// the SkinQuality table, e.g. SkinQuality.Bone2.
				checkEnum(l,2,out a1);
				self.quality=a1;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reports whether the renderer keeps updating while offscreen, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetUpdateWhenOffscreen(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("GetUpdateWhenOffscreen:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				var ret=self.updateWhenOffscreen;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetUpdateWhenOffscreen(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("SetUpdateWhenOffscreen:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				bool a1;
				// The new flag must be readable as a bool at slot 2.
				checkType(l,2,out a1);
				self.updateWhenOffscreen=a1;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Returns the renderer's root bone Transform through pushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRootBone(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("GetRootBone:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				var ret=self.rootBone;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRootBone(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("SetRootBone:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				UnityEngine.Transform a1;
				// The new root bone is the Transform found at slot 2.
				checkType(l,2,out a1);
				self.rootBone=a1;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Returns the sharedMesh assigned to the renderer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSharedMesh(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("GetSharedMesh:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				var ret=self.sharedMesh;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSharedMesh(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("SetSharedMesh:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				UnityEngine.Mesh a1;
				// The mesh to assign is read from slot 2 as a UnityEngine.Mesh.
				checkType(l,2,out a1);
				self.sharedMesh=a1;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads the skinnedMotionVectors flag and pushes it as a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSkinnedMotionVectors(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("GetSkinnedMotionVectors:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				var ret=self.skinnedMotionVectors;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSkinnedMotionVectors(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("SetSkinnedMotionVectors:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				bool a1;
				// The flag is read as a bool from slot 2.
				checkType(l,2,out a1);
				self.skinnedMotionVectors=a1;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes one argument, the blend shape index at slot 2, and pushes the float weight Unity
	/// returns for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBlendShapeWeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("GetBlendShapeWeight:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				int a1;
				checkType(l,2,out a1);
				var ret=self.GetBlendShapeWeight(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetBlendShapeWeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Needs two arguments, the index at slot 2 and the weight at slot 3, so
			// r:SetBlendShapeWeight(0, 50) gives a top of 3 and argc 2.
			if(argc==2){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("SetBlendShapeWeight:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				int a1;
				checkType(l,2,out a1);
				float a2;
				checkType(l,3,out a2);
				self.SetBlendShapeWeight(a1,a2);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Passes a Mesh from slot 2 to Unity's BakeMesh, which stores a snapshot of the renderer's
	/// current skinned shape in that mesh.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int BakeMesh(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("BakeMesh:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				UnityEngine.Mesh a1;
				checkType(l,2,out a1);
				self.BakeMesh(a1);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalBounds(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("GetLocalBounds:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				var ret=self.localBounds;
				// Bounds is a struct, so the cast boxes it and hands it to pushValue as an object.
				pushValue(l,(object)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalBounds(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.SkinnedMeshRenderer self=(UnityEngine.SkinnedMeshRenderer)checkSelf(l);
				if(self==null){ XLog.LogError("SetLocalBounds:Can't find UnityEngine.SkinnedMeshRenderer!!!");return 0; }
				UnityEngine.Bounds a1;
				// Bounds is a struct and is read from slot 2 with checkValueType.
				checkValueType(l,2,out a1);
				self.localBounds=a1;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Builds the Lua type table for SkinnedMeshRenderer with Renderer named as its parent, adds
	/// the seventeen callbacks above, and closes it; every addMember has to sit between
	/// openTypeTable and closeTable.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"SkinnedMeshRenderer","Renderer");
		addMember(l,GetBones);
		addMember(l,SetBones);
		addMember(l,GetQuality);
		addMember(l,SetQuality);
		addMember(l,GetUpdateWhenOffscreen);
		addMember(l,SetUpdateWhenOffscreen);
		addMember(l,GetRootBone);
		addMember(l,SetRootBone);
		addMember(l,GetSharedMesh);
		addMember(l,SetSharedMesh);
		addMember(l,GetSkinnedMotionVectors);
		addMember(l,SetSkinnedMotionVectors);
		addMember(l,GetBlendShapeWeight);
		addMember(l,SetBlendShapeWeight);
		addMember(l,BakeMesh);
		addMember(l,GetLocalBounds);
		addMember(l,SetLocalBounds);
		closeTable(l);
	}
}
