// Stand-in for Unity's Collision (UnityEngine): what a collision message tells about the other collider. No physics runs
// here, so whoever plays the physics engine's part makes one with the constructor.
using System.Collections;

namespace UnityEngine
{
    public class Collision
    {
        readonly Collider m_Collider;
        readonly ContactPoint[] m_Contacts;

        public Collision(Collider collider, Vector3 relativeVelocity, Vector3 impulse, params ContactPoint[] contacts)
        {
            m_Collider = collider;
            this.relativeVelocity = relativeVelocity;
            this.impulse = impulse;
            m_Contacts = contacts ?? new ContactPoint[0];
        }

        public Collider collider { get { return m_Collider; } }
        public Vector3 relativeVelocity { get; }
        public Vector3 impulse { get; }
        public Rigidbody rigidbody { get { return m_Collider != null ? m_Collider.attachedRigidbody : null; } }
        public Transform transform { get { Rigidbody body = rigidbody; return body != null ? body.transform : m_Collider != null ? m_Collider.transform : null; } }
        public GameObject gameObject { get { Rigidbody body = rigidbody; return body != null ? body.gameObject : m_Collider != null ? m_Collider.gameObject : null; } }
        public int contactCount { get { return m_Contacts.Length; } }

        // A new array each time, as in Unity.
        public ContactPoint[] contacts { get { return (ContactPoint[])m_Contacts.Clone(); } }

        public IEnumerator GetEnumerator() { return contacts.GetEnumerator(); }
    }
}
