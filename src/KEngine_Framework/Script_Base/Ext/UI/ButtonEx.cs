/*
 * Extends the UI Button with press-and-hold callbacks. A press darkens the Image and fires the
 * repeating callback and the down callback at once. While the button is held, Update fires the
 * repeating callback at intervals that shrink each time, and fires the single delayed callback
 * once after a set hold time. Release restores the colour, resets the interval and fires the up
 * callback. Callbacks are installed through the setters, and an Image on the same object is needed
 * because the pointer handlers tint it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [AddComponentMenu("Extensions/ButtonEx")]
    [SLua.CustomLuaClass]  //新增加的属性
    public sealed class ButtonEx : UnityEngine.UI.Button,IPointerDownHandler, IPointerExitHandler, IPointerUpHandler
    {
        #region 成员变量

        private LongTapCallBack m_longTimeCallBack; //长按过程中持续回调
        private PointerUpDownCallBack m_pointerDownCallBack; //鼠标按下时回调一次 (就点击过程)
        private PointerUpDownCallBack m_pointerUpCallBack; //鼠标抬起时回调一次 (就点击过程) 
        private PointerUpDownCallBack m_longTimeCallBackOnce;//长按过程中只回调一次
        /// <summary>
        /// Seconds held since the press, compared with m_callBackOnceTime.
        /// </summary>
        private float m_callBackOnceTimed=0; //记时
        /// <summary>
        /// Armed on each press and cleared when the delayed callback fires or on release, so that
        /// callback runs at most once per press.
        /// </summary>
        private bool m_canCallBackOnce = false; //只回调一次

        #endregion

        #region 回调委托

        /// <summary>
        /// 长按过程中持续回调
        /// </summary>
        public delegate void LongTapCallBack();
        /// <summary>
        /// 鼠标按下或抬起回调
        /// </summary>
        public delegate void PointerUpDownCallBack();

        #endregion

        #region 长按频率控制

        /// <summary>
        /// Seconds since the last repeating callback.
        /// </summary>
        float m_timer = 0;   
        float m_callBackOnceTime = 0.5f;//回调延时
        float m_timeStep = 0.2f; // 单次回调间隔  
        /// <summary>
        /// The repeat interval is m_timeStep times this factor. Each repeat lowers it by 0.1, down
        /// to 0.1, giving intervals of 0.2, 0.18, 0.16 seconds and so on, to 0.02.
        /// </summary>
        float m_timeFactor = 1; //时间调整系数 

        Image m_img;//前景图片
        bool m_isDown = false; //处于按下状态


        protected override void Start()
        {
            m_img = GetComponent<Image>();
        }


        void Update()
        {
            //处于可点击状态（可点击状态在unity内置函数中处理）
            if (m_isDown) //按下情况下
            {
                m_timer += Time.deltaTime;
                m_callBackOnceTimed += Time.deltaTime;
                // Timers advance per frame, so real intervals round up to the first frame past the
                // threshold.
                if (m_timer > (m_timeStep * m_timeFactor))
                {
                    if (m_longTimeCallBack != null)
                    {
                        m_longTimeCallBack();
                       
                    }
                    m_timer = 0;
                    setTimeFactor(false);
                }

                //回调一次某方法
                if (m_callBackOnceTimed > m_callBackOnceTime)
                {
                    if (m_longTimeCallBackOnce != null)
                    {
                        // A callback set only after the threshold has passed still fires on the
                        // next frame while the button is held.
                        if (m_canCallBackOnce)
                        {
                            m_canCallBackOnce = false;
                            m_longTimeCallBackOnce();
                        }
                    }                    
                }

            }


        }


        public override void OnPointerDown(PointerEventData eventData)
        {
            base.OnPointerDown(eventData);
            // Inactive or non-interactable buttons return here, so no hold state starts.
            if (!IsActive() || !IsInteractable())
                return;
            // 204/255 is about 0.8, a grey tint multiplied into the image.
            m_img.color = new Color(204 / 255f, 204 / 255f, 204 / 255f);
            m_isDown = true;

            m_canCallBackOnce = true;
            m_callBackOnceTimed = 0;

            //要求此处能立刻回调一次
            if (m_longTimeCallBack != null)
            {
                m_longTimeCallBack();
                // Reset so the next repeat waits a full interval; the timer is left alone when no
                // repeating callback is set.
                m_timer = 0;
            }

            if (m_pointerDownCallBack != null)
            {
                m_pointerDownCallBack();
            }
        }

        public override void OnPointerEnter(PointerEventData eventData)
        {
            base.OnPointerExit( eventData );
        }

        /// <summary>
        /// Leaving the button does not clear m_isDown, so repeats continue until the pointer is
        /// released.
        /// </summary>
        public override void OnPointerExit(PointerEventData eventData){
            base.OnPointerExit( eventData );
        }

        public override void OnPointerUp(PointerEventData eventData)
        {
            // The up callback runs even when the matching press was ignored as non-interactable.
            base.OnPointerUp( eventData );
            m_img.color = Color.white;
            m_isDown = false;
            m_canCallBackOnce = false;
            m_callBackOnceTimed = 0;
            setTimeFactor(true);// 设置时间回复基本点击状态


            if (m_pointerUpCallBack != null)
            {
                m_pointerUpCallBack();
            }
             
        }
        #endregion

        protected override void OnEnable( )
        {
            base.OnEnable();

            // Clearing the flag stops Update from repeating for a button toggled mid-press.
            m_isDown = false;

        }


        protected override void OnDisable( )
        {
            base.OnDisable();

            m_isDown = false;
        }


        /// <summary>
        /// 长按过程中持续回调
        /// </summary>
        /// <param name="tapCallBack"></param>
        public void SetLongTapCallBack(LongTapCallBack tapCallBack)
        {
            // Replaces any earlier callback; null turns repeating off.
            m_longTimeCallBack = tapCallBack;
        }
        /// <summary>
        /// 设置鼠标按下时回调一次
        /// </summary>
        /// <param name="callBack"></param>
        public void SetPointerDownCallBack(PointerUpDownCallBack callBack)
        {
            m_pointerDownCallBack = callBack;
        }
        /// <summary>
        ///  设置鼠标抬起回调一次的
        /// </summary>
        /// <param name="callBack"></param>
        public void SetPointerUpCallBack(PointerUpDownCallBack callBack)
        {
            m_pointerUpCallBack = callBack;
        }
        /// <summary>
        /// 长按中只回调一次
        /// </summary>
        /// <param name="tapCallBackOnce"></param>
        /// <param name="callBackOnceTime"></param>
        public void SetLongTapCallBackOnce(PointerUpDownCallBack tapCallBackOnce,float callBackOnceTime)
        {
            m_longTimeCallBackOnce = tapCallBackOnce;
            // Seconds of holding before the single callback fires; this overrides the 0.5 second
            // default.
            m_callBackOnceTime = callBackOnceTime;
        }




        /// <summary>
        /// 设置时间调整系数
        /// </summary>
        private void setTimeFactor(bool isReset)
        {
            if (isReset)
            {
                m_timeFactor = 1;
            }
            else
            {
                // Each call removes 0.1, and the floor keeps the interval from shrinking to zero.
                m_timeFactor -= 0.1f;
                if (m_timeFactor <= 0.1f)
                {
                    m_timeFactor = 0.1f;
                }
            }
        }


    }

}
