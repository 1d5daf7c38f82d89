/*
 * Plays a one-shot screen ripple as a camera image effect. Enabling the component records a start
 * time, and each OnRenderImage turns elapsed time into the ripple's travelled distance, sends all
 * parameters to the wave material and blits the frame through it. Early in the ripple the result
 * is also downsampled and Gaussian-blurred in GaussianImage. Once the ripple passes 0.7 plus
 * m_waveArea, the component disables itself and recenters, so each wave must be enabled again.
 */
using UnityEngine;
using SLua;

/// <summary>
/// 场景的波动特效
/// 注意材质和Shader的Queue
/// </summary>
[RequireComponent(typeof(Camera))]
[CustomLuaClass]
public class PostEffectWave : MonoBehaviour {

    public Shader m_shaderWave;
    /// <summary>
    /// Built lazily by MatWave; if the shader is missing or unsupported it stays null and creation
    /// is retried on the next access.
    /// </summary>
    Material m_matWave = null;
    public Material MatWave
    {
        get{
            if (m_matWave == null)
            {
                m_matWave = GenerateMaterial(m_shaderWave);
            }
            return m_matWave;
        }
    }
    float m_waveStartTime = 0;  //波动起始时间
    //高斯模糊
    public Shader m_shaderGaussian;
    private Material m_matGaussian = null;
    public Material MatGaussian
    {
        get
        {
            if (m_matGaussian == null)
            {
                m_matGaussian = GenerateMaterial(m_shaderGaussian);
            }
            return m_matGaussian;
        }
    }
    [Range(0, 4)]
    public int m_iterations;
    #region 参数列表
    Vector2 m_centerPos = new Vector2(0.5f, 0.5f);   //波动中心位置
    public float m_uvMappingFactor = 10.0f; //UV映射因子
    public float m_frequency = 20.0f;   //频率
    public float m_amplitude = 15.0f;   //振幅
    public float m_waveArea = 0.5f;   //波长
    public float m_waveSpeed = 1.8f;  //波动速度
    public float m_startOffset = 0.15f;   //波动偏移量
    public float m_decay = 1.2f;  //衰减因子
    public bool m_useGaussian = true;  //是否使用高斯模糊
    [Range(0.2f, 3.0f)]
    public float m_blurSpread = 0.2f;   //模糊散射
    [Range(1, 8)]
    public int m_downSample = 2;    //采样压缩
    #endregion


    /// <summary>
    /// Returns null for a missing or unsupported shader; DontSave keeps the runtime material out of
    /// saved scenes.
    /// </summary>
    protected Material GenerateMaterial(Shader shader)
    {
        if (shader == null)
            return null;

        if (!shader.isSupported)
            return null;

        Material _material = new Material(shader);
        _material.hideFlags = HideFlags.DontSave;
        if (_material)
            return _material;

        return null;
    }

    /// <summary>
    /// Only the reference changes; a material already cached keeps its old shader, so set shaders
    /// before the first render.
    /// </summary>
    public void SetShader(Shader shaderWave)
    {
        m_shaderWave = shaderWave;
    }

    public void SetShader(Shader shaderWave, Shader shaderGaussian)
    {
        m_shaderWave = shaderWave;
        m_shaderGaussian = shaderGaussian;
    }

    /// <summary>
    /// Range attributes clamp only in the Inspector, so values set here are stored as given;
    /// sampleTime is used as a divisor and must be at least 1.
    /// </summary>
    public void SetEffectConfig(float mapFactor, float frequency, float amplitude, float area, float speed, float startOffset, float decay,
        bool useGaussian, int iterTime, float spread, int sampleTime)
    {
        m_uvMappingFactor = mapFactor;
        m_frequency = frequency;
        m_amplitude = amplitude;
        m_waveArea = area;
        m_waveSpeed = speed;
        m_startOffset = startOffset;
        m_decay = decay;
        m_useGaussian = useGaussian;

        m_iterations = iterTime;
        m_blurSpread = spread;
        m_downSample = sampleTime;
    }

    public void SetCenterPosition(float x, float y)
    {
        m_centerPos = new Vector2(x, y);
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        float curTime = Time.time;
        // With the defaults (offset 0.15, speed 1.8), curWaveDis is 0.27 on the first frame. Blur
        // stops at 0.7, about 0.24 s after enabling, and the effect ends past 0.7 + 0.5 = 1.2,
        // about 0.52 s after.
        float localTime = curTime - m_waveStartTime + m_startOffset;
        float curWaveDis = localTime * m_waveSpeed;
        MatWave.SetFloat("_mappingFactor", m_uvMappingFactor);
        MatWave.SetFloat("_frequency", m_frequency);
        MatWave.SetFloat("_amplitude", m_amplitude);
        MatWave.SetFloat("_waveWidth", m_waveArea);
        MatWave.SetFloat("_curWaveDis", curWaveDis);
        MatWave.SetFloat("_localTime", localTime);
        MatWave.SetFloat("_decayFactor", m_decay);
        MatWave.SetVector("_CenterPos", new Vector4(m_centerPos.x, m_centerPos.y, 0.0f, 0.0f));

        if (curWaveDis < 0.7f && m_useGaussian && m_shaderGaussian)
        {
            // The frame is reduced here and again inside GaussianImage, so with m_downSample 2 a
            // 1920-wide source is blurred at 480 pixels.
            int _width = source.width / m_downSample;
            int _height = source.height / m_downSample;
            RenderTexture _rt = RenderTexture.GetTemporary(_width, _height, 0);
            Graphics.Blit(source, _rt, MatWave);
            GaussianImage(_rt, destination);
            RenderTexture.ReleaseTemporary(_rt);
        }
        else
        {
            Graphics.Blit(source, destination, MatWave);
        }

        // Between 0.7 and this limit the wave is drawn without blur; after it the centre returns
        // to (0.5, 0.5) for the next wave.
        if (curWaveDis > 0.7f + m_waveArea)
        {
            enabled = false;
            m_centerPos = new Vector2(0.5f, 0.5f);
        }
    }

    private void GaussianImage(RenderTexture source, RenderTexture destination)
    {
        int _width = source.width / m_downSample;
        int _height = source.height / m_downSample;

        RenderTexture _buffer = RenderTexture.GetTemporary(_width, _height, 0);
        _buffer.filterMode = FilterMode.Bilinear;
        Graphics.Blit(source, _buffer);
        // Each iteration does a horizontal then a vertical pass with a growing _BlurSize: spread
        // 0.2 over three iterations gives 1.0, 1.2 and 1.4. With zero iterations, only the
        // downsampled copy reaches destination.
        for (int i = 0; i < m_iterations; i++)
        {
            MatGaussian.SetFloat("_BlurSize", 1.0f + i * m_blurSpread);
            RenderTexture _tempBuffer = RenderTexture.GetTemporary(_width, _height, 0);
            Graphics.Blit(_buffer, _tempBuffer, MatGaussian, 0);   //水平方向模糊
            // Each intermediate texture is released as soon as it has been read, so at most two
            // are held at once.
            RenderTexture.ReleaseTemporary(_buffer);

            _buffer = _tempBuffer;
            _tempBuffer = RenderTexture.GetTemporary(_width, _height, 0);
            Graphics.Blit(_buffer, _tempBuffer, MatGaussian, 1);   //垂直方向模糊
            RenderTexture.ReleaseTemporary(_buffer);

            _buffer = _tempBuffer;
        }
        Graphics.Blit(_buffer, destination);
        RenderTexture.ReleaseTemporary(_buffer);
    }
    void OnEnable()
    {
        // Without a wave shader MatWave has nothing to build from, so the effect turns itself off.
        if (m_shaderWave == null)
        {
            enabled = false;
        }

        m_waveStartTime = Time.time;
    }
}
