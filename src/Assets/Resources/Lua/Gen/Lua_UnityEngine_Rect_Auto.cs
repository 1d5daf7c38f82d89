/*
 * Exposes Unity's Rect struct to Lua scripts through SLua. reg builds a type table named "Rect"
 * and adds each callback below to it. Each callback reads its arguments off the Lua stack, calls
 * the matching Rect member and pushes one result. Getters and setters come in pairs, and a setter
 * changes an unboxed copy of the rect before handing that copy to setBack. Every callback counts
 * arguments as the stack size minus one, reads them from slot 2 onward, and returns 1 on success
 * or 0 when the count does not match or an exception is caught and logged.
 */
using System;
namespace SLua {
    /// <summary>
    /// Preserve keeps the class and its registration method from being removed by Unity's code
    /// stripping even when no C# code refers to them directly.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public class Lua_UnityEngine_Rect_Auto : LuaObject {
        [UnityEngine.Scripting.Preserve]
        static public void reg(IntPtr l) {
            LuaObject.openTypeTable(l,"Rect",string.Empty);
            LuaObject.addMember(l,GetZero);
            LuaObject.addMember(l,MinMaxRect);
            LuaObject.addMember(l,NormalizedToPoint);
            LuaObject.addMember(l,PointToNormalized);
            // Set and each setter from here on change the rect itself, while the five callbacks
            // above only build or convert values from their arguments.
            LuaObject.addMember(l,Set);
            // The thirteen getter and setter pairs registered from here on cover each settable
            // Rect property, one callback per direction.
            LuaObject.addMember(l, GetX);
            LuaObject.addMember(l, SetX);
            LuaObject.addMember(l, GetY);
            LuaObject.addMember(l, SetY);
            LuaObject.addMember(l, GetPosition);
            LuaObject.addMember(l, SetPosition);
            LuaObject.addMember(l, GetCenter);
            LuaObject.addMember(l, SetCenter);
            LuaObject.addMember(l, GetMin);
            LuaObject.addMember(l, SetMin);
            LuaObject.addMember(l, GetMax);
            LuaObject.addMember(l, SetMax);
            LuaObject.addMember(l, GetWidth);
            LuaObject.addMember(l, SetWidth);
            LuaObject.addMember(l, GetHeight);
            LuaObject.addMember(l, SetHeight);
            LuaObject.addMember(l, GetSize);
            LuaObject.addMember(l, SetSize);
            LuaObject.addMember(l, GetXMin);
            LuaObject.addMember(l, SetXMin);
            LuaObject.addMember(l, GetYMin);
            LuaObject.addMember(l, SetYMin);
            LuaObject.addMember(l, GetXMax);
            LuaObject.addMember(l, SetXMax);
            LuaObject.addMember(l, GetYMax);
            LuaObject.addMember(l, SetYMax);
            // Contains and Overlaps each pick one of two overloads by argument count inside the
            // callback, so one registration serves both forms.
            LuaObject.addMember(l,Contains);
            LuaObject.addMember(l,Overlaps);
            LuaObject.addMember(l, GetHashCode);
            LuaObject.addMember(l, Equals);
            LuaObject.addMember(l, ToString);
            // Ends the table begun by openTypeTable once every member has been added.
            LuaObject.closeTable(l);
        }

        /// <summary>
        /// MonoPInvokeCallback with LuaCSFunction marks the method so ahead-of-time builds can
        /// create the native entry point that Lua calls back through; every callback in this class
        /// carries the same pair of attributes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        static public int GetZero(IntPtr l) {
            try {
                // Slot 1 holds whatever the call was made on, so it is not counted. A colon call
                // with nothing else gives argc 0, while a dot call with no arguments gives an
                // empty stack, argc -1 and a return of 0.
                int argc = LuaDLL.lua_gettop(l)-1;
                if(argc==0){
                    // Rect.zero has x, y, width and height all 0.
                    var o = UnityEngine.Rect.zero;
					pushValue(l,o);
                    return 1;
                }
            }
            catch(Exception e) {
                // Only the message is logged, not the stack trace. Returning 0 means the Lua
                // caller sees no results, which reads as nil, rather than a raised Lua error.
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
            // Reached when the argument count does not match; nothing is pushed.
            return 0;
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        	static public int MinMaxRect(IntPtr l) {
        	try {
        		int argc = LuaDLL.lua_gettop(l)-1;
        		// Exactly four numbers are needed in slots 2 to 5; slot 1 is never read.
        		if(argc==4){
        			System.Single a1;checkType(l,2,out a1);
        			System.Single a2;checkType(l,3,out a2);
        			System.Single a3;checkType(l,4,out a3);
        			System.Single a4;checkType(l,5,out a4);
        				// Converts edges to position and size: MinMaxRect(1, 2, 4, 6) yields x 1,
        				// y 2, width 3, height 4. An xmax below xmin gives a negative width rather
        				// than an error.
        				UnityEngine.Rect o = UnityEngine.Rect.MinMaxRect(a1,a2,a3,a4);
					pushValue(l,o);
        			return 1;
        		}
        	}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        	return 0;
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        	static public int NormalizedToPoint(IntPtr l) {
        	try {
        		int argc = LuaDLL.lua_gettop(l)-1;
        		if(argc==2){
        			// The rect is read with checkValueType and the vector with checkType; both
        			// fill an out local from the given stack slot.
        			UnityEngine.Rect a1;checkValueType(l,2,out a1);
        			UnityEngine.Vector2 a2;checkType(l,3,out a2);
        				// Maps fractions of the rect to a point: for a rect at (0, 0) with width
        				// 10 and height 20, the input (0.5, 0.25) gives (5, 5).
        				UnityEngine.Vector2 o = UnityEngine.Rect.NormalizedToPoint(a1,a2);
					pushValue(l,o);
        			return 1;
        		}
        	}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        	return 0;
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        	static public int PointToNormalized(IntPtr l) {
        	try {
        		int argc = LuaDLL.lua_gettop(l)-1;
        		if(argc==2){
        			UnityEngine.Rect a1;checkValueType(l,2,out a1);
        			UnityEngine.Vector2 a2;checkType(l,3,out a2);
        				// Inverse of NormalizedToPoint: the same 10 by 20 rect with point (5, 5)
        				// gives (0.5, 0.25).
        				UnityEngine.Vector2 o = UnityEngine.Rect.PointToNormalized(a1,a2);
					pushValue(l,o);
        			return 1;
        		}
        	}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        	return 0;
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        	static public int Set(IntPtr l) {
        	try {
        		int argc = LuaDLL.lua_gettop(l)-1;
        		if(argc==4){
        			// checkSelf returns the Lua-side value as object, and the cast unboxes it into
        			// a local copy, so the call below changes only that copy until setBack
        			// receives it.
        			UnityEngine.Rect self=(UnityEngine.Rect)checkSelf(l);
        			System.Single a1;checkType(l,2,out a1);
        			System.Single a2;checkType(l,3,out a2);
        			System.Single a3;checkType(l,4,out a3);
        			System.Single a4;checkType(l,5,out a4);
        			// Arguments are x, y, width and height in that order: Set(1, 2, 3, 4) leaves
        			// xMax at 4 and yMax at 6.
        			self.Set(a1,a2,a3,a4);
        			// The single result is the boolean true.
        			pushValue(l,true);
        			// Rect is a struct, so without this call the new values would stay in the
        			// local copy and Lua would keep the old rect.
        			setBack(l,self);
        			return 1;
        		}
        	}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        	return 0;
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetX(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						// If checkSelf yields anything other than a boxed Rect, this cast throws,
						// and the catch below logs it and returns 0.
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.x;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetX(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			// A setter needs exactly one value after self; a call with no value, or with
        			// extra values, falls through to return 0 without changing anything.
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				System.Single v;
        				checkType(l,2,out v);
                        // Setting x moves the rect and keeps its width, so xMax moves too: x 0
                        // with width 10, set to 3, gives xMax 13.
                        self.x = v;
                        // The same write-back as in Set; skipping it would leave the Lua value
                        // unchanged even though the local copy was updated.
                        setBack(l,self);
                        // true is pushed after setBack and is the one value the return of 1
                        // reports.
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetY(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.y;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetY(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				System.Single v;
        				checkType(l,2,out v);
                        // Like SetX, this keeps the height, so yMax moves by the same amount as y.
                        self.y = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetPosition(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.position;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetPosition(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				UnityEngine.Vector2 v;
        				checkType(l,2,out v);
                        // position sets x and y together and keeps width and height.
                        self.position = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetCenter(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				// center is position plus half the size: a rect at (0, 0) with width 10
        				// and height 20 gives (5, 10).
        				var v = self.center;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetCenter(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				UnityEngine.Vector2 v;
        				checkType(l,2,out v);
                        // Moves the rect without resizing it: center (5, 5) on a 10 by 20 rect
                        // puts x at 0 and y at -5.
                        self.center = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetMin(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.min;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetMin(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				UnityEngine.Vector2 v;
        				checkType(l,2,out v);
                        // Setting min moves the lower edges while max stays fixed: a rect from (0,
                        // 0) to (10, 10) given min (2, 4) becomes width 8 and height 6.
                        self.min = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetMax(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.max;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetMax(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				UnityEngine.Vector2 v;
        				checkType(l,2,out v);
                        // Setting max keeps min fixed and changes the size: max (5, 5) on a rect
                        // at (1, 1) gives width 4 and height 4.
                        self.max = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetWidth(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.width;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetWidth(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				System.Single v;
        				checkType(l,2,out v);
                        // The width is not checked here, so a negative value reaches the Rect as
                        // given and leaves xMax below x.
                        self.width = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetHeight(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.height;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetHeight(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				System.Single v;
        				checkType(l,2,out v);
                        // Changes yMax only; y stays where it was.
                        self.height = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetSize(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.size;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetSize(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				UnityEngine.Vector2 v;
        				checkType(l,2,out v);
                        // size sets width and height together and leaves position where it is.
                        self.size = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetXMin(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.xMin;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetXMin(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				System.Single v;
        				checkType(l,2,out v);
                        // Unlike SetX, this keeps xMax fixed: x 0 with width 10, given xMin 2,
                        // becomes x 2 with width 8, while SetX with 2 would keep width 10.
                        self.xMin = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetYMin(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.yMin;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetYMin(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				System.Single v;
        				checkType(l,2,out v);
                        // Keeps yMax fixed the same way, so y and height change together.
                        self.yMin = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetXMax(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.xMax;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetXMax(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				System.Single v;
        				checkType(l,2,out v);
                        // Changes only the width: x 2 with xMax set to 7 gives width 5.
                        self.xMax = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetYMax(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.yMax;
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int SetYMax(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				System.Single v;
        				checkType(l,2,out v);
                        // Changes only the height; y is unchanged.
                        self.yMax = v;
                        setBack(l,self);
                        pushValue(l,true);
                        return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        	static public int Contains(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			// The overload is chosen by argument count alone: one argument calls the point
        			// test, two add the flag from slot 3.
        			if(argc == 1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
					    // The point is read as a Vector3. Contains tests only its x and y, and the
					    // upper edges are exclusive, so for a rect at (0, 0) with width and height
					    // 10, the point (10, 5) is outside and (0, 5) is inside.
					    UnityEngine.Vector3 a1;
					    checkType(l,2,out a1);
						var ret = self.Contains(a1);
						pushValue(l,ret);
						return 1;
					}
        			else if(argc == 2){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
					    UnityEngine.Vector3 a1;
					    checkType(l,2,out a1);
					    System.Boolean a2;
					    checkType(l,3,out a2);
						// With a2 true, a rect with negative width or height is treated as if its
						// edges were swapped before the test; with false the result matches the
						// one-argument form.
						var ret = self.Contains(a1, a2);
						pushValue(l,ret);
						return 1;
					}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        	static public int Overlaps(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc == 1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
					    UnityEngine.Rect a1;
					    checkValueType(l,2,out a1);
						// Overlap must be strict: rects (0, 0, 10, 10) and (10, 0, 5, 5) share
						// only an edge and give false.
						var ret = self.Overlaps(a1);
						pushValue(l,ret);
						return 1;
					}
        			else if(argc == 2){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
					    UnityEngine.Rect a1;
					    checkValueType(l,2,out a1);
					    System.Boolean a2;
					    checkType(l,3,out a2);
						// The flag in slot 3 lets either rect have negative width or height, as in
						// Contains.
						var ret = self.Overlaps(a1, a2);
						pushValue(l,ret);
						return 1;
					}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int GetHashCode(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				// The hash is pushed to Lua as a plain integer.
        				var v = self.GetHashCode();
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int Equals(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				System.Object a1;
        				// The argument is read as a plain object, so Rect.Equals(object) is
        				// called: it is true only for a Rect with equal x, y, width and height,
        				// and false for any other type.
        				checkType<System.Object>(l,2,out a1);
        				System.Boolean v= self.Equals(a1);
						pushValue(l,v);
        				return 1;
        			}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		return 0;
        	}
        [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
        		static public int ToString(IntPtr l) {
        		try {
        			int argc = LuaDLL.lua_gettop(l)-1;
        			if(argc==0){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				var v = self.ToString();
						pushValue(l,v);
        				return 1;
        			}else if(argc==1){
						UnityEngine.Rect self = (UnityEngine.Rect)checkSelf(l);
        				System.String a1;
        				checkType(l,2,out a1);
        				System.String v= self.ToString(a1);
						pushValue(l,v);
        				return 1;
        		}
        		}
            catch(Exception e) {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
        		// Reached when the argument count is neither 0 nor 1; nothing is pushed.
        		return 0;
        	}
    }
}
