/*
 * Base component whose virtual material operations do nothing, so Lua can call them on any
 * subclass, which overrides only those it supports.
 */
using UnityEngine;

[SLua.CustomLuaClass]
public class MaterialBase : MonoBehaviour
{
    public virtual void DoAlpha(float alpha, float time) { }

    public virtual void PlayHitFlash() { }
	
	public virtual void EnableKeyword(string key) {}

	public virtual void DisableKeyword(string key) {}

	public virtual void SetInt(string name, int value) { }
	
	public virtual void SetFloat(string name, float value) { }
    
	public virtual void SetAlpha(float value) { }
	
    public virtual void Clear() { }

}
