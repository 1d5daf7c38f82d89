/*
 * Exposes UnityEngine.Mesh to Lua through SLua. Each static method is a Lua-callable C function
 * that takes the Mesh from stack slot 1 and its arguments from slot 2 onward, calls the matching
 * Mesh property or method, and pushes any result back. Where Unity has several overloads, the
 * method picks one by argument count; when counts tie, it runs matchType checks in a fixed order
 * and falls to the last branch as the default. Failures never raise a Lua error: a missing Mesh, a
 * caught exception or an unmatched count each end in return 0, and the first two also log through
 * XLog. The reg method builds the Lua side by opening a Mesh type table whose parent is Object,
 * adding every wrapper, and closing the table.
 */
using System;
using System.Collections.Generic;
using KEngine;
using SLua;
using UnityEngine;
/// <summary>
/// Unity's Preserve attribute keeps code stripping from removing this class. Its methods are
/// reached only through delegates handed to Lua, so no direct C# reference keeps them alive.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_Mesh_Auto : LuaObject {
        /// <summary>
        /// Static slots of the LuaCSFunction delegate type, named after the wrappers below.
        /// Registration in reg passes the methods themselves to addMember, and nothing in this
        /// class reads or assigns these slots.
        /// </summary>
        static LuaCSFunction _GetIndexFormat_s;
        static LuaCSFunction _SetIndexFormat_s;
        static LuaCSFunction _GetVertexBufferCount_s;
        static LuaCSFunction _GetNativeVertexBufferPtr_s;
        static LuaCSFunction _GetNativeIndexBufferPtr_s;
        static LuaCSFunction _GetBlendShapeCount_s;
        static LuaCSFunction _ClearBlendShapes_s;
        static LuaCSFunction _GetBlendShapeName_s;
        static LuaCSFunction _GetBlendShapeIndex_s;
        static LuaCSFunction _GetBlendShapeFrameCount_s;
        static LuaCSFunction _GetBlendShapeFrameWeight_s;
        static LuaCSFunction _GetBlendShapeFrameVertices_s;
        static LuaCSFunction _AddBlendShapeFrame_s;
        static LuaCSFunction _GetBoneWeights_s;
        static LuaCSFunction _SetBoneWeights_s;
        static LuaCSFunction _GetBindposes_s;
        static LuaCSFunction _SetBindposes_s;
        static LuaCSFunction _GetIsReadable_s;
        static LuaCSFunction _GetVertexCount_s;
        static LuaCSFunction _GetSubMeshCount_s;
        static LuaCSFunction _SetSubMeshCount_s;
        static LuaCSFunction _GetBounds_s;
        static LuaCSFunction _SetBounds_s;
        static LuaCSFunction _GetVertices_s;
        static LuaCSFunction _SetVertices_s;
        static LuaCSFunction _GetNormals_s;
        static LuaCSFunction _SetNormals_s;
        static LuaCSFunction _GetTangents_s;
        static LuaCSFunction _SetTangents_s;
        static LuaCSFunction _GetUv_s;
        static LuaCSFunction _SetUv_s;
        static LuaCSFunction _GetUv2_s;
        static LuaCSFunction _SetUv2_s;
        static LuaCSFunction _GetUv3_s;
        static LuaCSFunction _SetUv3_s;
        static LuaCSFunction _GetUv4_s;
        static LuaCSFunction _SetUv4_s;
        static LuaCSFunction _GetColors_s;
        static LuaCSFunction _SetColors_s;
        static LuaCSFunction _GetColors32_s;
        static LuaCSFunction _SetColors32_s;
        static LuaCSFunction _SetUVs_s;
        static LuaCSFunction _GetUVs_s;
        static LuaCSFunction _GetTriangles_s;
        static LuaCSFunction _SetTriangles_s;
        static LuaCSFunction _GetIndices_s;
        static LuaCSFunction _GetIndexStart_s;
        static LuaCSFunction _GetIndexCount_s;
        static LuaCSFunction _GetBaseVertex_s;
        static LuaCSFunction _SetIndices_s;
        static LuaCSFunction _Clear_s;
        static LuaCSFunction _RecalculateBounds_s;
        static LuaCSFunction _RecalculateNormals_s;
        static LuaCSFunction _RecalculateTangents_s;
        static LuaCSFunction _MarkDynamic_s;
        static LuaCSFunction _UploadMeshData_s;
        static LuaCSFunction _GetTopology_s;
        static LuaCSFunction _CombineMeshes_s;
	/// <summary>
	/// MonoPInvokeCallback marks the method as a target for native callbacks, which AOT builds need
	/// before Lua can call into it. mesh:GetIndexFormat() takes no arguments, reads the indexFormat
	/// property, and hands its integer value to pushEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetIndexFormat(IntPtr l) {
		try {
                // lua_gettop counts every stack value, including the Mesh at index 1, so
                // subtracting one gives the real argument count. For mesh:GetIndexFormat() the top
                // is 1 and argc is 0. Every wrapper below uses this same count.
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// checkSelf reads stack index 1, where the colon call syntax puts the object, and
				// the cast turns it back into a Mesh.
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                // A null self means slot 1 held no usable Mesh. The wrapper logs the method name
                // and returns 0 results, so the Lua caller receives nil rather than an error.
                // Every other wrapper repeats this guard in each branch.
                if(self==null){
                    XLog.LogError("GetIndexFormat:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.indexFormat;
				pushEnum(l,(int)ret);
				// Returning 1 tells Lua that one value, the one just pushed, is the result.
				return 1;
			}
		}
		catch(Exception e) {
			// Any exception thrown while reading arguments or calling Unity is reduced to its
			// message in the log. Returning 0 then gives the Lua caller no values instead of
			// raising a Lua error.
			XLog.LogError(e.Message);       return 0;
		}
		// Reached only when argc matches no branch, for example mesh:GetIndexFormat(5) with argc
		// 1. This path logs nothing, so a wrong argument count fails silently.
		return 0;
	}
	/// <summary>
	/// mesh:SetIndexFormat(v) needs exactly one argument. checkEnum converts slot 2 into a
	/// Rendering.IndexFormat, and the value is assigned to the indexFormat property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetIndexFormat(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetIndexFormat:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Rendering.IndexFormat v;
				// The first real argument is at slot 2 because slot 1 holds the Mesh itself. Each
				// later argument sits one slot higher.
				checkEnum(l,2,out v);
				self.indexFormat=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads the vertexBufferCount property with no arguments and pushes the integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetVertexBufferCount(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetVertexBufferCount:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.vertexBufferCount;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Needs one integer at slot 2, the buffer index passed to GetNativeVertexBufferPtr. The IntPtr
	/// result is pushed as it is and is never dereferenced here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetNativeVertexBufferPtr(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetNativeVertexBufferPtr:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				// checkType reads the slot as the declared out type, here int; a value that cannot
				// convert surfaces as an exception caught below.
				checkType(l,2,out a1);
				var ret=self.GetNativeVertexBufferPtr(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes no arguments and pushes the IntPtr from GetNativeIndexBufferPtr unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetNativeIndexBufferPtr(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetNativeIndexBufferPtr:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.GetNativeIndexBufferPtr();
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the blendShapeCount property. Valid blend shape indices for the wrappers below run
	/// from 0 to one less than this count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetBlendShapeCount(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBlendShapeCount:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.blendShapeCount;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Calls ClearBlendShapes with no arguments and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int ClearBlendShapes(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("ClearBlendShapes:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				self.ClearBlendShapes();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// One integer shape index at slot 2 goes in, and the name string from GetBlendShapeName is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetBlendShapeName(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBlendShapeName:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				var ret=self.GetBlendShapeName(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// The reverse of GetBlendShapeName: a string name at slot 2 goes in, and the integer index
	/// returned by Mesh.GetBlendShapeIndex is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetBlendShapeIndex(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBlendShapeIndex:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				string a1;
				checkType(l,2,out a1);
				var ret=self.GetBlendShapeIndex(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes a shape index at slot 2 and pushes how many frames that blend shape holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetBlendShapeFrameCount(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBlendShapeFrameCount:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				var ret=self.GetBlendShapeFrameCount(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Needs exactly two integers: the shape index at slot 2 and the frame index at slot 3. Pushes
	/// the float weight from GetBlendShapeFrameWeight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetBlendShapeFrameWeight(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBlendShapeFrameWeight:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				var ret=self.GetBlendShapeFrameWeight(a1,a2);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// The one wrapper that fills tables passed in by Lua. It needs five arguments: shape index,
	/// frame index, and three tables for vertex, normal and tangent deltas at slots 4, 5 and 6.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetBlendShapeFrameVertices(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==5){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBlendShapeFrameVertices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				UnityEngine.Vector3[] a3;
				// checkArray builds C# Vector3 arrays from the Lua tables at slots 4 to 6.
				// GetBlendShapeFrameVertices writes its results into these arrays.
				checkArray(l,4,out a3);
				UnityEngine.Vector3[] a4;
				checkArray(l,5,out a4);
				UnityEngine.Vector3[] a5;
				checkArray(l,6,out a5);
				// After Unity fills the three arrays, each copyBackVector3Table call writes the
				// array contents into the table still sitting at the same stack slot. That is how
				// the Lua caller sees the deltas in its own tables.
				self.GetBlendShapeFrameVertices(a1,a2,a3,a4,a5);
				// Slots 4, 5 and 6 pair with a3, a4 and a5 in that order; swapping them would put
				// normals into the vertex table.
				copyBackVector3Table(l,4,a3);
				copyBackVector3Table(l,5,a4);
				copyBackVector3Table(l,6,a5);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Needs five arguments: the shape name at slot 2, the frame weight as a float at slot 3, and
	/// three Vector3 tables at slots 4 to 6 that the new frame reads. Unlike
	/// GetBlendShapeFrameVertices, nothing is copied back to the tables.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int AddBlendShapeFrame(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==5){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("AddBlendShapeFrame:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				string a1;
				checkType(l,2,out a1);
				float a2;
				checkType(l,3,out a2);
				UnityEngine.Vector3[] a3;
				checkArray(l,4,out a3);
				UnityEngine.Vector3[] a4;
				checkArray(l,5,out a4);
				UnityEngine.Vector3[] a5;
				checkArray(l,6,out a5);
				self.AddBlendShapeFrame(a1,a2,a3,a4,a5);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Has two forms. With no argument it pushes the boneWeights array. With one argument it treats
	/// slot 2 as a List of BoneWeight that Mesh.GetBoneWeights fills.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetBoneWeights(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBoneWeights:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.boneWeights;
				pushValue(l,ret);
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBoneWeights:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.BoneWeight> a1;
				checkType(l,2,out a1);
				self.GetBoneWeights(a1);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// One argument, read as a BoneWeight array by checkArray and assigned to the boneWeights
	/// property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetBoneWeights(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetBoneWeights:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.BoneWeight[] v;
				checkArray(l,2,out v);
				self.boneWeights=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Same two-form pattern as GetBoneWeights. No arguments pushes the bindposes array, and one
	/// argument fills a List of Matrix4x4 through Mesh.GetBindposes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetBindposes(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBindposes:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.bindposes;
				pushValue(l,ret);
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBindposes:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.Matrix4x4> a1;
				checkType(l,2,out a1);
				self.GetBindposes(a1);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// One argument, read as a Matrix4x4 array and assigned to bindposes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetBindposes(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetBindposes:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Matrix4x4[] v;
				checkArray(l,2,out v);
				self.bindposes=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the boolean isReadable property with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetIsReadable(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetIsReadable:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.isReadable;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the vertexCount property with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetVertexCount(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetVertexCount:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.vertexCount;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the subMeshCount property. The submesh-indexed wrappers below take indices from 0 to
	/// one less than this value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetSubMeshCount(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetSubMeshCount:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.subMeshCount;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// One integer at slot 2 is assigned to subMeshCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetSubMeshCount(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetSubMeshCount:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int v;
				checkType(l,2,out v);
				self.subMeshCount=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the bounds struct with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetBounds(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBounds:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.bounds;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Bounds is a struct, so slot 2 is read through checkValueType rather than checkType before it
	/// is assigned to the bounds property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetBounds(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetBounds:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Bounds v;
				checkValueType(l,2,out v);
				self.bounds=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// No arguments pushes a vertices array. One argument passes slot 2 as a List of Vector3 to
	/// Mesh.GetVertices to fill.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetVertices(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetVertices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.vertices;
				pushValue(l,ret);
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetVertices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.Vector3> a1;
				checkType(l,2,out a1);
				self.GetVertices(a1);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Both branches take one argument. The list test runs first so that a List of Vector3 reaches
	/// Mesh.SetVertices; any other value falls to the array branch and the vertices property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetVertices(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			// This matchType check must stay ahead of the plain argc==1 branch. Otherwise every
			// call would take the array path and lists would never reach SetVertices.
			if(argc==1&&matchType(l,2,typeof(System.Collections.Generic.List<UnityEngine.Vector3>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetVertices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.Vector3> a1;
				checkType(l,2,out a1);
				self.SetVertices(a1);
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetVertices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Vector3[] v;
				checkArray(l,2,out v);
				self.vertices=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Mirrors GetVertices for normals. No arguments pushes the normals array, and one argument
	/// fills a List of Vector3 through Mesh.GetNormals.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetNormals(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetNormals:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.normals;
				pushValue(l,ret);
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetNormals:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.Vector3> a1;
				checkType(l,2,out a1);
				self.GetNormals(a1);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Same dispatch as SetVertices. A List of Vector3 goes to Mesh.SetNormals, and anything else
	/// is read as an array and assigned to the normals property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetNormals(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1&&matchType(l,2,typeof(System.Collections.Generic.List<UnityEngine.Vector3>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetNormals:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.Vector3> a1;
				checkType(l,2,out a1);
				self.SetNormals(a1);
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetNormals:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Vector3[] v;
				checkArray(l,2,out v);
				self.normals=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Tangents are Vector4, not Vector3. No arguments pushes the tangents array, and one argument
	/// fills a List of Vector4 through Mesh.GetTangents.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetTangents(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetTangents:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.tangents;
				pushValue(l,ret);
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetTangents:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.Vector4> a1;
				checkType(l,2,out a1);
				self.GetTangents(a1);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// A List of Vector4 at slot 2 goes to Mesh.SetTangents. Any other single argument is read as a
	/// Vector4 array and assigned to tangents.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetTangents(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1&&matchType(l,2,typeof(System.Collections.Generic.List<UnityEngine.Vector4>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetTangents:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.Vector4> a1;
				checkType(l,2,out a1);
				self.SetTangents(a1);
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetTangents:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Vector4[] v;
				checkArray(l,2,out v);
				self.tangents=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the uv property array with no arguments. Lists and other channel numbers go through
	/// GetUVs instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetUv(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetUv:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.uv;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// One argument, read as a Vector2 array and assigned to the uv property. Unlike SetVertices,
	/// there is no list form here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetUv(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetUv:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Vector2[] v;
				checkArray(l,2,out v);
				self.uv=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the uv2 property array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetUv2(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetUv2:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.uv2;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Assigns a Vector2 array from slot 2 to uv2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetUv2(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetUv2:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Vector2[] v;
				checkArray(l,2,out v);
				self.uv2=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the uv3 property array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetUv3(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetUv3:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.uv3;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Assigns a Vector2 array from slot 2 to uv3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetUv3(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetUv3:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Vector2[] v;
				checkArray(l,2,out v);
				self.uv3=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the uv4 property array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetUv4(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetUv4:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.uv4;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Assigns a Vector2 array from slot 2 to uv4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetUv4(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetUv4:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Vector2[] v;
				checkArray(l,2,out v);
				self.uv4=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Three branches. No arguments pushes the colors array. One argument goes to Mesh.GetColors as
	/// a List of Color32 if matchType accepts it, and otherwise as a List of Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetColors(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetColors:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.colors;
				pushValue(l,ret);
				return 1;
			}
			else if(argc==1&&matchType(l,2,typeof(System.Collections.Generic.List<UnityEngine.Color32>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetColors:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.Color32> a1;
				checkType(l,2,out a1);
				self.GetColors(a1);
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetColors:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.Color> a1;
				checkType(l,2,out a1);
				self.GetColors(a1);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Checks one argument in a fixed order: a List of Color32, then a List of Color, then an array
	/// assigned to the colors property. For example, a Color32 list reaches the first branch, and a
	/// plain Lua table of Color values reaches the last.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetColors(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1&&matchType(l,2,typeof(System.Collections.Generic.List<UnityEngine.Color32>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetColors:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.Color32> a1;
				checkType(l,2,out a1);
				self.SetColors(a1);
				return 1;
			}
			else if(argc==1&&matchType(l,2,typeof(System.Collections.Generic.List<UnityEngine.Color>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetColors:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<UnityEngine.Color> a1;
				checkType(l,2,out a1);
				self.SetColors(a1);
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetColors:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Color[] v;
				checkArray(l,2,out v);
				self.colors=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the colors32 property array with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetColors32(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetColors32:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.colors32;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Assigns a Color32 array from slot 2 to colors32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetColors32(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetColors32:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.Color32[] v;
				checkArray(l,2,out v);
				self.colors32=v;
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Needs two arguments: a UV channel number at slot 2 and a list at slot 3. The list type picks
	/// the overload, tested in the order Vector4, then Vector3, with Vector2 as the default.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetUVs(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			// matchType looks at slot 3, not slot 2, because the channel integer is the same in
			// every overload and only the list element type differs.
			if(argc==2&&matchType(l,3,typeof(System.Collections.Generic.List<UnityEngine.Vector4>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetUVs:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				System.Collections.Generic.List<UnityEngine.Vector4> a2;
				checkType(l,3,out a2);
				self.SetUVs(a1,a2);
				return 1;
			}
			else if(argc==2&&matchType(l,3,typeof(System.Collections.Generic.List<UnityEngine.Vector3>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetUVs:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				System.Collections.Generic.List<UnityEngine.Vector3> a2;
				checkType(l,3,out a2);
				self.SetUVs(a1,a2);
				return 1;
			}
			else if(argc==2){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetUVs:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				System.Collections.Generic.List<UnityEngine.Vector2> a2;
				checkType(l,3,out a2);
				self.SetUVs(a1,a2);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Same order as SetUVs: channel at slot 2, and a list at slot 3 tested as Vector4, then
	/// Vector3, then Vector2. Mesh.GetUVs fills the list, and nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetUVs(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2&&matchType(l,3,typeof(System.Collections.Generic.List<UnityEngine.Vector4>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetUVs:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				System.Collections.Generic.List<UnityEngine.Vector4> a2;
				checkType(l,3,out a2);
				self.GetUVs(a1,a2);
				return 1;
			}
			else if(argc==2&&matchType(l,3,typeof(System.Collections.Generic.List<UnityEngine.Vector3>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetUVs:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				System.Collections.Generic.List<UnityEngine.Vector3> a2;
				checkType(l,3,out a2);
				self.GetUVs(a1,a2);
				return 1;
			}
			else if(argc==2){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetUVs:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				System.Collections.Generic.List<UnityEngine.Vector2> a2;
				checkType(l,3,out a2);
				self.GetUVs(a1,a2);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Five call shapes. No arguments pushes the triangles property. One integer pushes
	/// GetTriangles(submesh). Two arguments either fill a list or push an array, depending on
	/// types. Three arguments fill a list with a bool flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetTriangles(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				var ret=self.triangles;
				pushValue(l,ret);
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				var ret=self.GetTriangles(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==2&&matchType(l,2,typeof(System.Collections.Generic.List<int>))&&matchType(l,3,typeof(int))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<int> a1;
				checkType(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				self.GetTriangles(a1,a2);
				return 1;
			}
			else if(argc==2){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				var ret=self.GetTriangles(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==3){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<int> a1;
				checkType(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				bool a3;
				checkType(l,4,out a3);
				self.GetTriangles(a1,a2,a3);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Dispatches on argument count, and on counts 2, 3 and 4 on whether slot 2 is a List of int. A
	/// list goes to the list overload, and anything else is read as an int array. One argument
	/// always sets the triangles property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetTriangles(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			// A lone argument is read as an int array with no list test and assigned to triangles
			// for the whole mesh.
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int[] v;
				checkArray(l,2,out v);
				self.triangles=v;
				return 1;
			}
			else if(argc==2&&matchType(l,2,typeof(System.Collections.Generic.List<int>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<int> a1;
				checkType(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				self.SetTriangles(a1,a2);
				return 1;
			}
			else if(argc==2){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int[] a1;
				checkArray(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				self.SetTriangles(a1,a2);
				return 1;
			}
			else if(argc==3&&matchType(l,2,typeof(System.Collections.Generic.List<int>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<int> a1;
				checkType(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				bool a3;
				checkType(l,4,out a3);
				self.SetTriangles(a1,a2,a3);
				return 1;
			}
			else if(argc==3){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int[] a1;
				checkArray(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				bool a3;
				checkType(l,4,out a3);
				self.SetTriangles(a1,a2,a3);
				return 1;
			}
			else if(argc==4&&matchType(l,2,typeof(System.Collections.Generic.List<int>))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<int> a1;
				checkType(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				bool a3;
				checkType(l,4,out a3);
				int a4;
				checkType(l,5,out a4);
				self.SetTriangles(a1,a2,a3,a4);
				return 1;
			}
			else if(argc==4){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetTriangles:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int[] a1;
				checkArray(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				bool a3;
				checkType(l,4,out a3);
				int a4;
				checkType(l,5,out a4);
				self.SetTriangles(a1,a2,a3,a4);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Mirrors the GetTriangles overloads except that there is no zero-argument form. One integer
	/// pushes GetIndices(submesh), and two or three arguments follow the same list-or-array rules.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetIndices(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetIndices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				var ret=self.GetIndices(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==2&&matchType(l,2,typeof(System.Collections.Generic.List<int>))&&matchType(l,3,typeof(int))){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetIndices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<int> a1;
				checkType(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				self.GetIndices(a1,a2);
				return 1;
			}
			else if(argc==2){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetIndices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				var ret=self.GetIndices(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==3){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetIndices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				System.Collections.Generic.List<int> a1;
				checkType(l,2,out a1);
				int a2;
				checkType(l,3,out a2);
				bool a3;
				checkType(l,4,out a3);
				self.GetIndices(a1,a2,a3);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes a submesh index at slot 2 and pushes the result of Mesh.GetIndexStart for that
	/// submesh.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetIndexStart(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetIndexStart:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				var ret=self.GetIndexStart(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes a submesh index at slot 2 and pushes the result of Mesh.GetIndexCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetIndexCount(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetIndexCount:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				var ret=self.GetIndexCount(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes a submesh index at slot 2 and pushes the result of Mesh.GetBaseVertex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetBaseVertex(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetBaseVertex:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				var ret=self.GetBaseVertex(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Accepts three, four or five arguments, always in the same leading order: an int array at
	/// slot 2, a MeshTopology enum at slot 3, and a submesh integer at slot 4. A bool at slot 5 and
	/// an integer at slot 6 are added as the count grows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetIndices(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==3){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetIndices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int[] a1;
				checkArray(l,2,out a1);
				UnityEngine.MeshTopology a2;
				// The topology is read through checkEnum, so it is converted to MeshTopology
				// rather than kept as a plain integer.
				checkEnum(l,3,out a2);
				int a3;
				checkType(l,4,out a3);
				self.SetIndices(a1,a2,a3);
				return 1;
			}
			else if(argc==4){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetIndices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int[] a1;
				checkArray(l,2,out a1);
				UnityEngine.MeshTopology a2;
				checkEnum(l,3,out a2);
				int a3;
				checkType(l,4,out a3);
				bool a4;
				checkType(l,5,out a4);
				self.SetIndices(a1,a2,a3,a4);
				return 1;
			}
			else if(argc==5){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetIndices:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int[] a1;
				checkArray(l,2,out a1);
				UnityEngine.MeshTopology a2;
				checkEnum(l,3,out a2);
				int a3;
				checkType(l,4,out a3);
				bool a4;
				checkType(l,5,out a4);
				int a5;
				checkType(l,6,out a5);
				self.SetIndices(a1,a2,a3,a4,a5);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// No arguments calls Mesh.Clear(). One argument reads slot 2 as a bool and passes it to the
	/// Clear(bool) overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Clear(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("Clear:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				self.Clear();
				return 1;
			}
			else if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("Clear:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				bool a1;
				checkType(l,2,out a1);
				self.Clear(a1);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Calls Mesh.RecalculateBounds with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int RecalculateBounds(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("RecalculateBounds:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				self.RecalculateBounds();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Calls Mesh.RecalculateNormals with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int RecalculateNormals(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("RecalculateNormals:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				self.RecalculateNormals();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Calls Mesh.RecalculateTangents with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int RecalculateTangents(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("RecalculateTangents:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				self.RecalculateTangents();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Calls Mesh.MarkDynamic with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int MarkDynamic(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("MarkDynamic:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				self.MarkDynamic();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Needs exactly one bool at slot 2, passed straight to Mesh.UploadMeshData. A call with no
	/// argument matches no branch and silently returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int UploadMeshData(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("UploadMeshData:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				bool a1;
				checkType(l,2,out a1);
				self.UploadMeshData(a1);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes a submesh index at slot 2 and passes the MeshTopology result to pushEnum as an
	/// integer, the same way GetIndexFormat returns its enum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetTopology(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetTopology:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				int a1;
				checkType(l,2,out a1);
				var ret=self.GetTopology(a1);
				pushEnum(l,(int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Accepts one to four arguments. The first is always a CombineInstance array read by
	/// checkArray, and each extra argument is a bool at the next slot, passed in order to the
	/// matching CombineMeshes overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int CombineMeshes(IntPtr l) {
		try {
                int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("CombineMeshes:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.CombineInstance[] a1;
				checkArray(l,2,out a1);
				self.CombineMeshes(a1);
				return 1;
			}
			else if(argc==2){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("CombineMeshes:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.CombineInstance[] a1;
				checkArray(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				self.CombineMeshes(a1,a2);
				return 1;
			}
			else if(argc==3){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("CombineMeshes:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.CombineInstance[] a1;
				checkArray(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				bool a3;
				checkType(l,4,out a3);
				self.CombineMeshes(a1,a2,a3);
				return 1;
			}
			else if(argc==4){
				UnityEngine.Mesh self=(UnityEngine.Mesh)checkSelf(l);
                if(self==null){
                    XLog.LogError("CombineMeshes:Can't find UnityEngine.Mesh!!!");
                    return 0;
                }
				UnityEngine.CombineInstance[] a1;
				checkArray(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				bool a3;
				checkType(l,4,out a3);
				bool a4;
				checkType(l,5,out a4);
				self.CombineMeshes(a1,a2,a3,a4);
				return 1;
			}

		}
		catch(Exception e) {
			XLog.LogError(e.Message);       return 0;
		}
		return 0;
	}
	/// <summary>
	/// Writes a Vector3 array element by element into the Lua table at stack position p. It is used
	/// after a Unity call fills arrays built from Lua tables.
	/// </summary>
	private static void copyBackVector3Table(IntPtr l, int p, UnityEngine.Vector3[] a) {
		// Returns early when there is nothing to copy or the slot is not a table. A caller that
		// passed some other value at that slot is left untouched.
		if(a==null || LuaDLL.lua_type(l,p)!=LuaTypes.LUA_TTABLE) return;
		// Lua tables are 1-based, so C# index i is stored at key i+1. A 3-element array fills keys
		// 1, 2 and 3, and any keys past the array length keep their old values.
		for(int i=0;i<a.Length;i++){
			// pushValue puts the element on top of the stack. p must be an absolute positive
			// index, because a negative relative index would shift with each push.
			pushValue(l,a[i]);
			// lua_rawseti stores the top value at key i+1 of the table at p and pops it, so the
			// stack returns to its prior height after each step. Being raw, it bypasses any
			// metamethods on the table.
			LuaDLL.lua_rawseti(l,p,i+1);
		}
	}
	/// <summary>
	/// Builds the Lua-side Mesh type. Unity's Preserve attribute keeps the method from being
	/// stripped even though nothing shown calls it directly.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// Opens a type table named Mesh with parent Object. This must come before the addMember
		// calls, since each one adds to the table that is currently open.
		openTypeTable(l,"Mesh","Object");
		// Each addMember call takes its wrapper as a LuaCSFunction delegate. A wrapper left out of
		// this list stays unreachable from Lua even though it compiles.
		addMember(l,GetIndexFormat);
		addMember(l,SetIndexFormat);
		addMember(l,GetVertexBufferCount);
		addMember(l,GetNativeVertexBufferPtr);
		addMember(l,GetNativeIndexBufferPtr);
		addMember(l,GetBlendShapeCount);
		addMember(l,ClearBlendShapes);
		addMember(l,GetBlendShapeName);
		addMember(l,GetBlendShapeIndex);
		addMember(l,GetBlendShapeFrameCount);
		addMember(l,GetBlendShapeFrameWeight);
		addMember(l,GetBlendShapeFrameVertices);
		addMember(l,AddBlendShapeFrame);
		addMember(l,GetBoneWeights);
		addMember(l,SetBoneWeights);
		addMember(l,GetBindposes);
		addMember(l,SetBindposes);
		addMember(l,GetIsReadable);
		addMember(l,GetVertexCount);
		addMember(l,GetSubMeshCount);
		addMember(l,SetSubMeshCount);
		addMember(l,GetBounds);
		addMember(l,SetBounds);
		addMember(l,GetVertices);
		addMember(l,SetVertices);
		addMember(l,GetNormals);
		addMember(l,SetNormals);
		addMember(l,GetTangents);
		addMember(l,SetTangents);
		addMember(l,GetUv);
		addMember(l,SetUv);
		addMember(l,GetUv2);
		addMember(l,SetUv2);
		addMember(l,GetUv3);
		addMember(l,SetUv3);
		addMember(l,GetUv4);
		addMember(l,SetUv4);
		addMember(l,GetColors);
		addMember(l,SetColors);
		addMember(l,GetColors32);
		addMember(l,SetColors32);
		addMember(l,SetUVs);
		addMember(l,GetUVs);
		addMember(l,GetTriangles);
		addMember(l,SetTriangles);
		addMember(l,GetIndices);
		addMember(l,GetIndexStart);
		addMember(l,GetIndexCount);
		addMember(l,GetBaseVertex);
		addMember(l,SetIndices);
		addMember(l,Clear);
		addMember(l,RecalculateBounds);
		addMember(l,RecalculateNormals);
		addMember(l,RecalculateTangents);
		addMember(l,MarkDynamic);
		addMember(l,UploadMeshData);
		addMember(l,GetTopology);
		addMember(l,CombineMeshes);
		// Closes the table opened by openTypeTable. Every addMember call must come before this
		// line.
		closeTable(l);
	}
}
