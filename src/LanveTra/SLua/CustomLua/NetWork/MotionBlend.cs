/*
 * Maps integer states to named clips of the legacy Animation component on this object, then plays,
 * cross-fades, queues or samples those clips, returning false when the component or the state is
 * missing. Awake fills motionBlends from a JSON text asset. Each public method then resolves its
 * state through that dictionary before touching the mapped clip's AnimationState. Delayed queue
 * calls are registered with the shared LuaLooper, and their keys are kept in m_motionTimerKeys.
 * StopMotionTimer pauses or resumes those timers, and OnDestroy unschedules them all.
 */
using System.Collections.Generic;
using UnityEngine;
using SLua;


[SLua.CustomLuaClass]
public class MotionBlend : MonoBehaviour
{
    /// <summary>
    /// One mapping entry: the clip name, and the fade length used when a cross-fade call supplies
    /// none.
    /// </summary>
    public class BlendInfo {
        public string action;
        public float value;
        public BlendInfo(string a, float v) {
            action = a;
            value = v;
        }
    }

    [System.Serializable]
    public class StateBlendInfo {
        public int state;
        public string action = string.Empty;
        public float blendValue;
    }
    /// <summary>
    /// JsonUtility reads into an object, so the asset wraps its entries in a field named list, e.g.
    /// {"list":[{"state":3,"action":"run","blendValue":0.2}]} yields motionBlends[3] = ("run",
    /// 0.2).
    /// </summary>
    [System.Serializable]
    public class StateBlendInfos {
        public List<StateBlendInfo> list = new List<StateBlendInfo>();
    }

    private UnityEngine.Animation m_animation;

    public TextAsset textAsset;

    /// <summary>
    /// State-to-clip lookup used by every method; it is public, so entries can also be added
    /// directly, and a state with no entry makes each method return false or do nothing.
    /// </summary>
    public Dictionary<int, BlendInfo> motionBlends = new Dictionary<int, BlendInfo>();

    /// <summary>
    /// Keys returned by LuaLooper.ScheduleAlways for delayed queue calls; only OnDestroy removes
    /// them, so each scheduled queue call adds one more key.
    /// </summary>
    private List<int> m_motionTimerKeys = new List<int>();

    private void Awake() {

        // Null when the object has no Animation component, in which case each method returns false
        // or does nothing.
        m_animation = GetComponent<UnityEngine.Animation>();

        if (textAsset != null) {
            StateBlendInfo info;
            StateBlendInfos infos = JsonUtility.FromJson<StateBlendInfos>(textAsset.text);
            for(int nIndex=0,iLen=infos.list.Count;nIndex<iLen;nIndex++)
            {
                info = infos.list[nIndex];
                // Dictionary.Add throws on a repeated state, so each state may appear only once in
                // the asset.
                motionBlends.Add(info.state, new BlendInfo(info.action, info.blendValue));
            }
        }
    }

    private void OnDestroy() {
        LuaLooper looper = SLua.LuaLooper.GetInstance();
        for (int nIndex = 0, iLen = m_motionTimerKeys.Count; nIndex < iLen; nIndex++)
        {
            // Unschedules every stored timer, so no queued callback runs against this destroyed
            // component.
            looper.UnSchedule(m_motionTimerKeys[nIndex]);
        }
        m_motionTimerKeys.Clear();
    }

    /// <summary>推荐用这个播放新动作</summary>
    public bool PlayNewAction(int state) {
        return PlayNewAction(state, 0f, 1f);
    }
    /// <summary>推荐用这个播放新动作</summary>
    public bool PlayNewAction(int state, float normalizedTime) {
        return PlayNewAction(state, normalizedTime, 1f);
    }
    /// <summary>推荐用这个播放新动作</summary>
    public bool PlayNewAction(int state, float normalizedTime, float speed) {
        if (m_animation == null)
            return false;
        BlendInfo blendInfo = null;
        if (motionBlends.TryGetValue(state, out blendInfo)) {
            var ani = m_animation[blendInfo.action];
            // normalizedTime 0.5 on a 2-second clip starts playback 1 second in.
            ani.normalizedTime = normalizedTime;
            ani.speed = speed;
            m_animation.Play(blendInfo.action);
            
            return true;
        }
        return false;
    }

    /// <summary>推荐用这个交叉淡入</summary>
    public bool CrossFadeNewAction(int state) {
        return CrossFadeNewAction(state, 0f, 1f);
    }
    /// <summary>推荐用这个交叉淡入</summary>
    public bool CrossFadeNewAction(int state, float normalizedTime) {
        return CrossFadeNewAction(state, normalizedTime, 1f);
    }
    /// <summary>推荐用这个交叉淡入</summary>
    public bool CrossFadeNewAction(int state, float normalizedTime, float speed) {
        if (m_animation == null)
            return false;
        BlendInfo blendInfo = null;
        if (motionBlends.TryGetValue(state, out blendInfo)) {
            var ani = m_animation[blendInfo.action];
            ani.normalizedTime = normalizedTime;
            ani.speed = speed;
            // The fade length comes from the configured value; CrossFadeNewActionWithBlend differs
            // only in taking it from the caller.
            float value = blendInfo.value;
            m_animation.CrossFade(blendInfo.action, value);
            return true;
        }
        return false;
    }
    /// <summary>推荐用这个交叉淡入</summary>
    public bool CrossFadeNewActionWithBlend(int state, float blendValue)
    {
        return CrossFadeNewActionWithBlend(state, blendValue, 0f, 1f);
    }
    /// <summary>推荐用这个交叉淡入</summary>
    public bool CrossFadeNewActionWithBlend(int state, float blendValue, float normalizedTime)
    {
        return CrossFadeNewActionWithBlend(state, blendValue, normalizedTime, 1f);
    }
    /// <summary>推荐用这个交叉淡入</summary>
    public bool CrossFadeNewActionWithBlend(int state, float blendValue, float normalizedTime, float speed)
    {
        if (m_animation == null)
            return false;
        BlendInfo blendInfo = null;
        if (motionBlends.TryGetValue(state, out blendInfo))
        {
            var ani = m_animation[blendInfo.action];
            ani.normalizedTime = normalizedTime;
            ani.speed = speed;
            m_animation.CrossFade(blendInfo.action, blendValue);
            return true;
        }
        return false;
    }
    
    #region 以下为废弃函数，过渡期保留，请使用新函数

    public bool Play(int state) {
        if (m_animation == null) {
            return false;
        }
        BlendInfo blendInfo = null;
        if (motionBlends.TryGetValue(state, out blendInfo))
        {
            m_animation.Play(blendInfo.action);
            return true;
        }
        return false;
    }

    public bool CrossFade(int state) {
        // -1 selects the configured fade length, because any negative blendValue is replaced by
        // blendInfo.value below.
        return CrossFade(state, -1);
    }
    public bool CrossFade(int state, float blendValue) {
        if (m_animation == null)
            return false;
        BlendInfo blendInfo = null;
        if (motionBlends.TryGetValue(state, out blendInfo)) {
            // E.g. with a configured value of 0.3, CrossFade(state, -1) fades over 0.3, while
            // CrossFade(state, 0) fades over 0.
            blendValue = blendValue < 0 ? blendInfo.value : blendValue;
            m_animation.CrossFade(blendInfo.action, blendValue);
            return true;
        }
        return false;
    }

    public bool SetActionSpeed(int state, float speed) {
        if (m_animation == null) {
            return false;
        }
        BlendInfo blendInfo = null;
        if (motionBlends.TryGetValue(state, out blendInfo)) {
            m_animation[blendInfo.action].speed = speed;
            return true;
        }
        return false;
    }

    public bool SetActionNormalizedTime(int state, float normalizedTime) {
        if (m_animation == null)
            return false;
        BlendInfo blendInfo = null;
        if (motionBlends.TryGetValue(state, out blendInfo)) {
            m_animation[blendInfo.action].normalizedTime = normalizedTime;
            return true;
        }
        return false;
    }
    /// <summary>
    /// 淡入动画并且设置速度
    /// </summary>
    /// <param name="state">动作类型</param>
    /// <param name="speed">速度</param>
    /// <returns>返回 true 表示完成操作，返回 false 表示失败</returns>
    private bool CrossFadeWithSpeed_Internal(int state, float speed, bool canTransitionToSelf = true) {
        // The speed is set first, and the fade is requested even when the clip is already playing;
        // && skips the fade when the state is unknown.
        if (canTransitionToSelf)
        {
            if (SetActionSpeed(state, speed) && CrossFade(state))
            {
                return true;
            }
        }
        else
        {
            // Here the fade is skipped if the clip is already playing, and the result comes from
            // SetActionSpeed alone.
            if (!IsPlaying(state))
            {
                CrossFade(state);
            }
            if (SetActionSpeed(state, speed))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 淡入动画并且设置速度
    /// </summary>
    /// <param name="state">动作类型</param>
    /// <param name="speed">速度</param>
    /// <returns>返回 true 表示完成操作，返回 false 表示失败</returns>
    public bool CrossFadeWithSpeed(int state, float speed) {
        return CrossFadeWithSpeed_Internal(state, speed);
    }

    /// <summary>
    /// 淡入动画并且设置速度
    /// </summary>
    /// <param name="state">动作类型</param>
    /// <param name="speed">速度</param>
    /// <param name="canTransitionToSelf">是否可以过渡到自身</param>
    /// <returns>返回 true 表示完成操作，返回 false 表示失败</returns>
    public bool CrossFadeWithSpeed(int state, float speed, bool canTransitionToSelf) {
        return CrossFadeWithSpeed_Internal(state, speed, canTransitionToSelf);
    }

    public bool CrossFadeWithNormalizedTime(int state, float normalizedTime) {
        // The normalized time is written before the fade, so the clip fades in from that point
        // over the configured length.
        if (SetActionNormalizedTime(state, normalizedTime) && CrossFade(state)) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 设置动作的具体时间
    /// </summary>
    /// <param name="state">动作类型</param>
    /// <param name="normalizedTime">要设置的时间，范围是 [0, 1]</param>
    public void SampleAnimation(int state, float normalizedTime) {
        if (m_animation == null)
            return;
        BlendInfo blendInfo = null;
        if (motionBlends.TryGetValue(state, out blendInfo)) {
            // Clamps to [0, 1], e.g. 1.4 becomes 1 and -0.2 becomes 0.
            if (normalizedTime > 1f) {
                normalizedTime = 1f;
            } else if (normalizedTime < 0f) {
                normalizedTime = 0f;
            }

            // All playing clips are stopped, then the pose at normalizedTime × clip.length is
            // applied, e.g. 0.25 on a 4-second clip samples 1 second in.
            m_animation.Stop();
            var clip = m_animation[blendInfo.action].clip;
            clip.SampleAnimation(gameObject, normalizedTime * clip.length);
        }
    }


    public bool CrossFadeQueued(int state, QueueMode queueMode, bool checkSame, float interval) {
        if (m_animation == null)
            return false;
        BlendInfo blendInfo = null;
        if (motionBlends.TryGetValue(state, out blendInfo)) {

            // The lambda re-checks IsPlaying each time it runs, immediately or from the timer, and
            // skips the call when checkSame is set and the clip is already playing.
            System.Action doAction = () => {
                if (checkSame) {
                    if (m_animation.IsPlaying(blendInfo.action))
                        return;
                }
                m_animation.CrossFadeQueued(blendInfo.action, blendInfo.value, queueMode);
            };
            // A positive interval hands doAction to LuaLooper and stores the key for
            // StopMotionTimer and OnDestroy; zero or negative runs it once now; either way a known
            // state returns true.
            if (interval > 0) {
                int key = LuaLooper.GetInstance().ScheduleAlways((del) => { doAction(); }, interval);
                m_motionTimerKeys.Add(key);
            } else {
                doAction();
            }
            return true;
        }
        return false;
    }

    public bool PlayQueued(int state, QueueMode queueMode, bool checkSame, float interval) {
        if (m_animation == null)
            return false;
        BlendInfo blendInfo = null;
        if (motionBlends.TryGetValue(state, out blendInfo)) {

            // Same flow as CrossFadeQueued, but the clip is queued with PlayQueued and no fade.
            System.Action doAction = () => {
                if (checkSame) {
                    if (m_animation.IsPlaying(blendInfo.action))
                        return;
                }
                m_animation.PlayQueued(blendInfo.action, queueMode);
            };
            if (interval > 0) {
                int key = LuaLooper.GetInstance().ScheduleAlways((del) => { doAction(); }, interval);
                m_motionTimerKeys.Add(key);
            } else {
                doAction();
            }

            return true;
        }
        return false;
    }

    public void Stop() {
        // Pauses every queue timer before stopping the clips; the keys stay stored, so
        // StopMotionTimer(false) can resume them.
        StopMotionTimer(true);
        if (m_animation != null) {
            m_animation.Stop();
        }
    }

    private bool IsPlaying(string action) {
        if (m_animation == null) {
            return false;
        }
        return m_animation.IsPlaying(action);
    }

    private bool IsPlaying(int state) {
        if (m_animation == null) {
            return false;
        }
        BlendInfo blendInfo = null;
        if (motionBlends.TryGetValue(state, out blendInfo)) {
            return m_animation.IsPlaying(blendInfo.action);
        }
        return false;
    }

    /// <summary>
    /// check true calls StopSchedule and false calls StartSchedule on every stored key; neither
    /// removes keys.
    /// </summary>
    public void StopMotionTimer(bool check) {
        LuaLooper looper = LuaLooper.GetInstance();
        for (int nIndex = 0, iLen = m_motionTimerKeys.Count; nIndex < iLen; nIndex++) {
            if (check) {
                looper.StopSchedule(m_motionTimerKeys[nIndex]);
            } else {
                looper.StartSchedule(m_motionTimerKeys[nIndex]);
            }
        }
    }
    #endregion
}
