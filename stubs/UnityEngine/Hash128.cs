// Stand-in for Unity's Hash128 (UnityEngine): a 128-bit hash, such as an asset bundle's version.
namespace UnityEngine
{
    public struct Hash128
    {
        readonly uint m_U0, m_U1, m_U2, m_U3;

        public Hash128(uint u32_0, uint u32_1, uint u32_2, uint u32_3)
        {
            m_U0 = u32_0; m_U1 = u32_1; m_U2 = u32_2; m_U3 = u32_3;
        }

        public bool isValid { get { return (m_U0 | m_U1 | m_U2 | m_U3) != 0; } }

        public override string ToString() { return m_U0.ToString("x8") + m_U1.ToString("x8") + m_U2.ToString("x8") + m_U3.ToString("x8"); }
    }
}
