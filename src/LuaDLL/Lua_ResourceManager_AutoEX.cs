/*
 * Exposes ResourceManager to Lua through SLua. Each static method is a native callback that reads
 * its receiver and arguments off the Lua stack, calls the matching ResourceManager member, and
 * pushes any result back. Every wrapper first compares the stack size minus one with a fixed
 * argument count; on a mismatch it returns 0, so the Lua caller gets no results and no error.
 * Instance wrappers get the receiver with checkSelf at index 1 and read arguments from index 2
 * upward, so the receiver must come first, as with colon syntax. Exceptions are caught, only their
 * message is logged through KEngine.XLog, and 0 is returned. reg builds the Lua type table that
 * makes the wrappers callable, so it must run before any Lua code uses them.
 */
using System;
using SLua;
/// <summary>
/// Preserve stops Unity's managed code stripping from removing the class or its members, since
/// their callers are Lua scripts reaching them through the table built in reg rather than C# call
/// sites.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_ResourceManager_AutoEX : LuaObject {

	/// <summary>
	/// MonoPInvokeCallback lets the method be handed to native Lua as a function pointer under AOT
	/// compilation; the same attribute pair sits on every wrapper below. This wrapper calls a
	/// static method but still subtracts one from the stack top, so it expects exactly one value on
	/// the stack, such as the table when called with colon syntax, and never reads it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSequenceFrameMaterial(IntPtr l) {
		try {
			// Index 1 holds the receiver, so count is the number of real arguments; for
			// ResourceManager:GetSequenceFrameMaterial() gettop is 1 and count is 0.
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				UnityEngine.Material v = ResourceManager.GetSequenceFrameMaterial();
				// The material becomes the single Lua return value, which matches the 1 returned
				// on the next line.
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		// Reached only when the argument count does not match, for example when the call uses a
		// dot instead of a colon and gettop is 0, making count -1; the caller silently gets no
		// results.
		return 0;
	}

	/// <summary>
	/// Pushes the object from ResourceManager.GetInstance, which Lua can then use as the receiver
	/// for the instance wrappers below, since they read index 1 through checkSelf as a
	/// ResourceManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetInstance(IntPtr l) {
		try {
			// Same rule as the static wrapper above: exactly one stack value is needed, and it is
			// ignored.
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				ResourceManager v = ResourceManager.GetInstance();
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Calls Init on the receiver with no arguments, so gettop must be exactly 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Init(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				// The cast throws InvalidCastException if index 1 yields an object of another
				// type, and the catch logs it; a null receiver takes the branch below instead.
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					// The message names the wrapper so a missing receiver can be traced to the Lua
					// call; the same pattern repeats in every instance wrapper.
					KEngine.XLog.LogError("Init:Can't find ResourceManager!!!");
					return 0;
				}
				self.Init();
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Forwards one GameObject argument to InitLoader; the receiver plus the object means gettop
	/// must be 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitLoader(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("InitLoader:Can't find ResourceManager!!!");
					return 0;
				}
				UnityEngine.GameObject goLoader;
				// Index 2 is the first argument after the receiver; the value is converted to a
				// GameObject before the call.
				checkType(l, 2, out goLoader);
				self.InitLoader(goLoader);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Calls InitFont on the receiver with no arguments; it pushes nothing from the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitFont(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("InitFont:Can't find ResourceManager!!!");
					return 0;
				}
				self.InitFont();
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Calls InitShader on the receiver with no arguments, following the same pattern as InitFont.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitShader(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("InitShader:Can't find ResourceManager!!!");
					return 0;
				}
				self.InitShader();
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Lua has no out parameters, so the three string outputs are pushed as extra return values
	/// after the method's own result, giving four results in the order result, outPath,
	/// outFilePath, outFileMd5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLuaPath(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// The three expected arguments stand in the place of the out parameters: they are
			// counted but never read, so mgr:GetLuaPath(nil, nil, nil) gives gettop 4 and count 3
			// and passes the check.
			if (count == 3) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLuaPath:Can't find ResourceManager!!!");
					return 0;
				}
				System.String outPath;
				System.String outFilePath;
				System.String outFileMd5;
				// The out variables start unassigned here and are filled by GetLuaPath before they
				// are pushed.
				var v = self.GetLuaPath(out outPath, out outFilePath, out outFileMd5);
				pushValue(l, v);
				pushValue(l, outPath);
				pushValue(l, outFilePath);
				pushValue(l, outFileMd5);
				// Four matches the four pushValue calls above; if the pushed set changes, this
				// count must change with it, or Lua sees the wrong number of results.
				return 4;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Reads a path string from index 2, passes it to IsExistFile and pushes the result as the one
	/// return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsExistFile(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("IsExistFile:Can't find ResourceManager!!!");
					return 0;
				}
				System.String filePath;
				checkType(l, 2, out filePath);
				var v = self.IsExistFile(filePath);
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Reads a file name from index 2 and pushes whatever GetFullFilePath returns for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFullFilePath(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetFullFilePath:Can't find ResourceManager!!!");
					return 0;
				}
				System.String fileName;
				checkType(l, 2, out fileName);
				var v = self.GetFullFilePath(fileName);
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Reads a file path from index 2 and pushes the result of GetFileMD5 as the single return
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFileMD5(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetFileMD5:Can't find ResourceManager!!!");
					return 0;
				}
				System.String filePath;
				checkType(l, 2, out filePath);
				var v = self.GetFileMD5(filePath);
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Reads a file name from index 2 and pushes the result of GetFileSize; pushValue picks the
	/// overload for that result's type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFileSize(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetFileSize:Can't find ResourceManager!!!");
					return 0;
				}
				System.String fileName;
				checkType(l, 2, out fileName);
				var v = self.GetFileSize(fileName);
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Reads one file name from index 2 and passes it to DeleteDllFile; the call's result is not
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DeleteDllFile(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("DeleteDllFile:Can't find ResourceManager!!!");
					return 0;
				}
				System.String fileName;
				checkType(l, 2, out fileName);
				self.DeleteDllFile(fileName);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Reads the file name from index 2 and the checkMD5 flag from index 3. The count check demands
	/// exactly two arguments, so Lua cannot leave the flag out: mgr:DeleteFile(name) gives count 1
	/// and the call is skipped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DeleteFile(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 2) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("DeleteFile:Can't find ResourceManager!!!");
					return 0;
				}
				System.String fileName;
				bool checkMD5;
				checkType(l, 2, out fileName);
				// The flag is read as a bool after the name, matching the parameter order of
				// DeleteFile.
				checkType(l, 3, out checkMD5);
				self.DeleteFile(fileName, checkMD5);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Reads a path from index 2 and the autoDelFile flag from index 3, then forwards both to
	/// CreateDirectory; both are required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateDirectory(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 2) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("CreateDirectory:Can't find ResourceManager!!!");
					return 0;
				}
				System.String path;
				bool autoDelFile;
				checkType(l, 2, out path);
				checkType(l, 3, out autoDelFile);
				self.CreateDirectory(path, autoDelFile);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Reads a path and the autoReCreate flag from indexes 2 and 3 and forwards them to
	/// DeleteDirectory; omitting the flag fails the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DeleteDirectory(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 2) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("DeleteDirectory:Can't find ResourceManager!!!");
					return 0;
				}
				System.String path;
				bool autoReCreate;
				checkType(l, 2, out path);
				checkType(l, 3, out autoReCreate);
				self.DeleteDirectory(path, autoReCreate);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Calls DestroyResUpdateHandle on the receiver with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DestroyResUpdateHandle(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("DestroyResUpdateHandle:Can't find ResourceManager!!!");
					return 0;
				}
				self.DestroyResUpdateHandle();
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Converts the Lua values at indexes 2 and 3 into string arrays with checkArray and passes
	/// them, in that order, as the two URL lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetDownloadUrlList(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 2) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetDownloadUrlList:Can't find ResourceManager!!!");
					return 0;
				}
				string[] urlList;
				string[] luaUrlList;
				checkArray(l, 2, out urlList);
				checkArray(l, 3, out luaUrlList);
				self.SetDownloadUrlList(urlList, luaUrlList);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StartCheckResources(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Five arguments fill indexes 2 through 6 in parameter order;
			// mgr:StartCheckResources(path, 1, onDone, onBundle, url) gives gettop 6 and count 5.
			if (count == 5) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("StartCheckResources:Can't find ResourceManager!!!");
					return 0;
				}
				System.String resListPath;
				// isotype is read as a 32-bit integer from index 3, between the list path and the
				// two callbacks.
				System.Int32 isotype;
				ResourceUpdater.WebCallBack updatecompletecallback;
				ResourceUpdater.WebCallBack updateAssetBundlecallback;
				System.String url;
				checkType(l, 2, out resListPath);
				checkType(l, 3, out isotype);
				// LuaDelegation.checkDelegate builds a ResourceUpdater.WebCallBack from the Lua
				// value, so a Lua function passed here can later be invoked from C# by
				// ResourceManager.
				LuaDelegation.checkDelegate(l, 4, out updatecompletecallback);
				LuaDelegation.checkDelegate(l, 5, out updateAssetBundlecallback);
				// The URL comes last, at index 6, after both delegates; reordering the Lua
				// arguments would feed a function where a string is expected.
				checkType(l, 6, out url);
				self.StartCheckResources(resListPath, isotype, updatecompletecallback, updateAssetBundlecallback, url);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StartDownloadResources(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// gettop must be 7: the receiver plus start, end, tryCount and three callbacks.
			if (count == 6) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("StartDownloadResources:Can't find ResourceManager!!!");
					return 0;
				}
				System.Int32 start;
				System.Int32 end;
				System.Int32 tryCount;
				ResourceUpdater.WebCallBack completedCallback;
				ResourceUpdater.WebCallBack preCallback;
				ResourceUpdater.WebCallBack luaPreCallback;
				// start, end and tryCount are read as integers from indexes 2 to 4 before the
				// delegates.
				checkType(l, 2, out start);
				checkType(l, 3, out end);
				checkType(l, 4, out tryCount);
				// The three WebCallBack delegates come from indexes 5, 6 and 7 in the order
				// completed, pre and Lua pre, matching the parameter order of
				// StartDownloadResources.
				LuaDelegation.checkDelegate(l, 5, out completedCallback);
				LuaDelegation.checkDelegate(l, 6, out preCallback);
				LuaDelegation.checkDelegate(l, 7, out luaPreCallback);
				self.StartDownloadResources(start, end, tryCount, completedCallback, preCallback, luaPreCallback);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StartDownloadResList(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Six arguments: version, assetPath and catalog as strings at indexes 2 to 4, tryCount
			// at 5, and two WebCallBack delegates at 6 and 7.
			if (count == 6) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("StartDownloadResList:Can't find ResourceManager!!!");
					return 0;
				}
				System.String version;
				System.String assetPath;
				System.String catalog;
				System.Int32 tryCount;
				ResourceUpdater.WebCallBack callback;
				ResourceUpdater.WebCallBack preCallback;
				checkType(l, 2, out version);
				checkType(l, 3, out assetPath);
				checkType(l, 4, out catalog);
				checkType(l, 5, out tryCount);
				// The completion callback is read before the pre-callback, matching the order
				// StartDownloadResList takes them.
				LuaDelegation.checkDelegate(l, 6, out callback);
				LuaDelegation.checkDelegate(l, 7, out preCallback);
				self.StartDownloadResList(version, assetPath, catalog, tryCount, callback, preCallback);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int MissingResourceDownload(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Reads a path, a retry count and one completion callback from indexes 2 to 4 and
			// forwards them to MissingResourceDownload.
			if (count == 3) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("MissingResourceDownload:Can't find ResourceManager!!!");
					return 0;
				}
				System.String tryPath;
				System.Int32 tryCount;
				ResourceUpdater.WebCallBack completedCallback;
				checkType(l, 2, out tryPath);
				checkType(l, 3, out tryCount);
				LuaDelegation.checkDelegate(l, 4, out completedCallback);
				self.MissingResourceDownload(tryPath, tryCount, completedCallback);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FailResourceDownload(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// The only argument is a WebCallBack at index 2, converted with checkDelegate and
			// passed to FailResourceDownload.
			if (count == 1) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("FailResourceDownload:Can't find ResourceManager!!!");
					return 0;
				}
				ResourceUpdater.WebCallBack failCallback;
				LuaDelegation.checkDelegate(l, 2, out failCallback);
				self.FailResourceDownload(failCallback);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StopCompareAndDownload(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Calls StopCompareAndDownload on the receiver with no arguments.
			if (count == 0) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("StopCompareAndDownload:Can't find ResourceManager!!!");
					return 0;
				}
				self.StopCompareAndDownload();
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadAssetBundleAsyn(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Reads an asset name and a LoadAssetCallback, then pushes what LoadAssetBundleAsyn
			// returns, so Lua gets an immediate result as well as the callback it supplied.
			if (count == 2) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LoadAssetBundleAsyn:Can't find ResourceManager!!!");
					return 0;
				}
				System.String assetName;
				LoadAssetCallback loadCallback;
				checkType(l, 2, out assetName);
				// The Lua value at index 3 becomes a LoadAssetCallback delegate, so the load can
				// report back into Lua.
				LuaDelegation.checkDelegate(l, 3, out loadCallback);
				var v = self.LoadAssetBundleAsyn(assetName, loadCallback);
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadAssetBundle(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Same argument layout as LoadAssetBundleAsyn: an asset name at index 2 and a
			// LoadAssetCallback at index 3, with the method's result pushed.
			if (count == 2) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LoadAssetBundle:Can't find ResourceManager!!!");
					return 0;
				}
				System.String assetName;
				LoadAssetCallback loadCallback;
				checkType(l, 2, out assetName);
				LuaDelegation.checkDelegate(l, 3, out loadCallback);
				var v = self.LoadAssetBundle(assetName, loadCallback);
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadAssetAsyn(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Four arguments: bundle name, asset name, a System.Type and a LoadAssetCallback, read
			// from indexes 2 to 5.
			if (count == 4) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LoadAssetAsyn:Can't find ResourceManager!!!");
					return 0;
				}
				System.String assetBundleName;
				System.String assetName;
				System.Type assetType;
				LoadAssetCallback loadCallback;
				checkType(l, 2, out assetBundleName);
				checkType(l, 3, out assetName);
				// The type argument is converted with checkType into System.Type, so Lua must pass
				// a value SLua can turn into a Type, not a type name string.
				checkType(l, 4, out assetType);
				LuaDelegation.checkDelegate(l, 5, out loadCallback);
				var v = self.LoadAssetAsyn(assetBundleName, assetName, assetType, loadCallback);
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadAsset(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Same layout and result handling as LoadAssetAsyn, forwarding to LoadAsset instead.
			if (count == 4) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LoadAsset:Can't find ResourceManager!!!");
					return 0;
				}
				System.String assetBundleName;
				System.String assetName;
				System.Type assetType;
				LoadAssetCallback loadCallback;
				checkType(l, 2, out assetBundleName);
				checkType(l, 3, out assetName);
				checkType(l, 4, out assetType);
				LuaDelegation.checkDelegate(l, 5, out loadCallback);
				var v = self.LoadAsset(assetBundleName, assetName, assetType, loadCallback);
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadMuiltAsset(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Like LoadAsset, except index 3 is an array of asset names read with checkArray and
			// the callback is a LoadMuiltAssetCallback; nothing from the call is pushed.
			if (count == 4) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LoadMuiltAsset:Can't find ResourceManager!!!");
					return 0;
				}
				System.String assetBundleName;
				System.String[] assetNameArrayList;
				System.Type assetType;
				LoadMuiltAssetCallback loadCallback;
				checkType(l, 2, out assetBundleName);
				// checkArray turns the Lua value at index 3 into a string array of asset names.
				checkArray(l, 3, out assetNameArrayList);
				checkType(l, 4, out assetType);
				LuaDelegation.checkDelegate(l, 5, out loadCallback);
				self.LoadMuiltAsset(assetBundleName, assetNameArrayList, assetType, loadCallback);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadInstanceAssetAsyn(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Same four-argument layout as LoadAssetAsyn, forwarding to LoadInstanceAssetAsyn and
			// pushing its result.
			if (count == 4) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LoadInstanceAssetAsyn:Can't find ResourceManager!!!");
					return 0;
				}
				System.String assetBundleName;
				System.String assetName;
				System.Type assetType;
				LoadAssetCallback loadCallback;
				checkType(l, 2, out assetBundleName);
				checkType(l, 3, out assetName);
				checkType(l, 4, out assetType);
				LuaDelegation.checkDelegate(l, 5, out loadCallback);
				var v = self.LoadInstanceAssetAsyn(assetBundleName, assetName, assetType, loadCallback);
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadInstanceAsset(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Same four-argument layout, forwarding to LoadInstanceAsset and pushing its result as
			// the one return value.
			if (count == 4) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LoadInstanceAsset:Can't find ResourceManager!!!");
					return 0;
				}
				System.String assetBundleName;
				System.String assetName;
				System.Type assetType;
				LoadAssetCallback loadCallback;
				checkType(l, 2, out assetBundleName);
				checkType(l, 3, out assetName);
				checkType(l, 4, out assetType);
				LuaDelegation.checkDelegate(l, 5, out loadCallback);
				var v = self.LoadInstanceAsset(assetBundleName, assetName, assetType, loadCallback);
				pushValue(l, v);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DestroyBundleLoader(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Reads an AssetBundleLoader object from index 2 and passes it to DestroyBundleLoader.
			if (count == 1) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("DestroyBundleLoader:Can't find ResourceManager!!!");
					return 0;
				}
				AssetBundleLoader loader;
				checkType(l, 2, out loader);
				self.DestroyBundleLoader(loader);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DestroyAssetBundleModule(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Calls DestroyAssetBundleModule on the receiver with no arguments.
			if (count == 0) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("DestroyAssetBundleModule:Can't find ResourceManager!!!");
					return 0;
				}
				self.DestroyAssetBundleModule();
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoaderSnapshot(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Calls LoaderSnapshot on the receiver with no arguments; nothing is pushed from the
			// call.
			if (count == 0) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LoaderSnapshot:Can't find ResourceManager!!!");
					return 0;
				}
				self.LoaderSnapshot();
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadImageTexture(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Reads a full file name from index 2 and a LoadAssetCallback from index 3 and
			// forwards both to LoadImageTexture; the call's result is not pushed.
			if (count == 2) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LoadImageTexture:Can't find ResourceManager!!!");
					return 0;
				}
				System.String fullFileName;
				LoadAssetCallback loadCallback;
				checkType(l, 2, out fullFileName);
				LuaDelegation.checkDelegate(l, 3, out loadCallback);
				self.LoadImageTexture(fullFileName, loadCallback);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Exposes the localPath member as a zero-argument getter function rather than a Lua property,
	/// so Lua reads it as mgr:GetLocalPath().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalPath(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLocalPath:Can't find ResourceManager!!!");
					return 0;
				}
				// The value is read at call time, so each call reflects the current localPath.
				System.String ret = self.localPath;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Getter function for the extendedPath member, read fresh on each call and pushed as one
	/// string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetExtendedPath(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetExtendedPath:Can't find ResourceManager!!!");
					return 0;
				}
				System.String ret = self.extendedPath;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Getter function for the dllPath member, following the same pattern as GetLocalPath.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDllPath(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetDllPath:Can't find ResourceManager!!!");
					return 0;
				}
				System.String ret = self.dllPath;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Getter function for roleLevel, pushed as an integer; SetRoleLevel below writes the same
	/// member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRoleLevel(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetRoleLevel:Can't find ResourceManager!!!");
					return 0;
				}
				System.Int32 ret = self.roleLevel;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Assigns the integer at index 2 to roleLevel; mgr:SetRoleLevel(30) gives gettop 2 and count
	/// 1, so the write happens.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRoleLevel(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetRoleLevel:Can't find ResourceManager!!!");
					return 0;
				}
				System.Int32 v;
				checkType(l, 2, out v);
				self.roleLevel = v;
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Getter function for the defaultFont member, pushed as a UnityEngine.Font.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDefaultFont(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				ResourceManager self = (ResourceManager)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetDefaultFont:Can't find ResourceManager!!!");
					return 0;
				}
				UnityEngine.Font ret = self.defaultFont;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) { KEngine.XLog.LogError(e.Message); return 0; }
		return 0;
	}

	/// <summary>
	/// Builds the Lua type table named ResourceManager: openTypeTable starts it, each addMember
	/// call binds one wrapper under its method name, and closeTable finishes it. Every wrapper in
	/// this class is listed, so a new wrapper also needs an addMember line here or Lua cannot reach
	/// it.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"ResourceManager", string.Empty);
		addMember(l,GetSequenceFrameMaterial);
		addMember(l,GetInstance);
		addMember(l,Init);
		addMember(l,InitLoader);
		addMember(l,InitFont);
		addMember(l,InitShader);
		addMember(l,GetLuaPath);
		addMember(l,IsExistFile);
		addMember(l,GetFullFilePath);
		addMember(l,GetFileMD5);
		addMember(l,GetFileSize);
		addMember(l,DeleteDllFile);
		addMember(l,DeleteFile);
		addMember(l,CreateDirectory);
		addMember(l,DeleteDirectory);
		addMember(l,DestroyResUpdateHandle);
		addMember(l,SetDownloadUrlList);
		addMember(l,StartCheckResources);
		addMember(l,StartDownloadResources);
		addMember(l,StartDownloadResList);
		addMember(l,MissingResourceDownload);
		addMember(l,FailResourceDownload);
		addMember(l,StopCompareAndDownload);
		addMember(l,LoadAssetBundleAsyn);
		addMember(l,LoadAssetBundle);
		addMember(l,LoadAssetAsyn);
		addMember(l,LoadAsset);
		addMember(l,LoadMuiltAsset);
		addMember(l,LoadInstanceAssetAsyn);
		addMember(l,LoadInstanceAsset);
		addMember(l,DestroyBundleLoader);
		addMember(l,DestroyAssetBundleModule);
		addMember(l,LoaderSnapshot);
		addMember(l,LoadImageTexture);
		addMember(l,GetLocalPath);
		addMember(l,GetExtendedPath);
		addMember(l,GetDllPath);
		addMember(l,GetRoleLevel);
		addMember(l,SetRoleLevel);
		addMember(l,GetDefaultFont);
		// closeTable ends the table begun by openTypeTable; the two calls must stay paired around
		// the addMember calls.
		closeTable(l);
	}
}
