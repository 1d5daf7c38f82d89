// Stand-in for Unity's ParticleSystem (UnityEngine): plays, pauses and stops (its time follows Time.time while it plays),
// emits and clears particles and keeps the main module's values. Particles are not moved and live until cleared.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class ParticleSystem : Component
    {
        Particle[] m_Particles = new Particle[0];   // replaced, never changed in place, so Instantiate's copies stay apart
        bool m_Playing, m_Paused, m_Emitting;
        float m_Time, m_Since;                      // time when last set, and Time.time then
        internal float m_StartLifetime = 5f, m_StartSize = 1f;
        internal int m_MaxParticles = 1000;

        // playOnAwake is on for a new system, as in Unity.
        void Awake() { Play(false); }

        public bool isPlaying { get { return m_Playing; } }
        public bool isEmitting { get { return m_Emitting; } }
        public bool isPaused { get { return m_Paused; } }
        public bool isStopped { get { return !m_Playing && !m_Paused; } }
        public int particleCount { get { return m_Particles.Length; } }
        public uint randomSeed { get; set; }
        public bool useAutoRandomSeed { get; set; } = true;

        public float time
        {
            get { return m_Playing ? m_Time + (Time.time - m_Since) : m_Time; }
            set { m_Time = value; m_Since = Time.time; }
        }

        public MainModule main { get { return new MainModule(this); } }
        public EmissionModule emission { get { return new EmissionModule(); } }
        public ShapeModule shape { get { return new ShapeModule(); } }
        public VelocityOverLifetimeModule velocityOverLifetime { get { return new VelocityOverLifetimeModule(); } }
        public LimitVelocityOverLifetimeModule limitVelocityOverLifetime { get { return new LimitVelocityOverLifetimeModule(); } }
        public InheritVelocityModule inheritVelocity { get { return new InheritVelocityModule(); } }
        public ForceOverLifetimeModule forceOverLifetime { get { return new ForceOverLifetimeModule(); } }
        public ColorOverLifetimeModule colorOverLifetime { get { return new ColorOverLifetimeModule(); } }
        public ColorBySpeedModule colorBySpeed { get { return new ColorBySpeedModule(); } }
        public SizeOverLifetimeModule sizeOverLifetime { get { return new SizeOverLifetimeModule(); } }
        public SizeBySpeedModule sizeBySpeed { get { return new SizeBySpeedModule(); } }
        public RotationOverLifetimeModule rotationOverLifetime { get { return new RotationOverLifetimeModule(); } }
        public RotationBySpeedModule rotationBySpeed { get { return new RotationBySpeedModule(); } }
        public ExternalForcesModule externalForces { get { return new ExternalForcesModule(); } }
        public NoiseModule noise { get { return new NoiseModule(); } }
        public CollisionModule collision { get { return new CollisionModule(); } }
        public TriggerModule trigger { get { return new TriggerModule(); } }
        public SubEmittersModule subEmitters { get { return new SubEmittersModule(); } }
        public TextureSheetAnimationModule textureSheetAnimation { get { return new TextureSheetAnimationModule(); } }
        public LightsModule lights { get { return new LightsModule(); } }
        public TrailModule trails { get { return new TrailModule(); } }
        public CustomDataModule customData { get { return new CustomDataModule(); } }

        // This system and, withChildren, those on the GameObjects below it.
        IEnumerable<ParticleSystem> Systems(bool withChildren)
        {
            return withChildren ? GetComponentsInChildren<ParticleSystem>() : new[] { this };
        }

        public void Play() { Play(true); }
        public void Play(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                if (!ps.m_Paused && !ps.m_Playing) ps.m_Time = 0f;
                ps.m_Since = Time.time;
                ps.m_Playing = ps.m_Emitting = true;
                ps.m_Paused = false;
            }
        }

        public void Pause() { Pause(true); }
        public void Pause(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                if (!ps.m_Playing) continue;
                ps.m_Time = ps.time;
                ps.m_Playing = false;
                ps.m_Paused = true;
            }
        }

        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { Stop(withChildren, ParticleSystemStopBehavior.StopEmitting); }
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                ps.m_Time = 0f;
                ps.m_Playing = ps.m_Paused = ps.m_Emitting = false;
                if (stopBehavior == ParticleSystemStopBehavior.StopEmittingAndClear) ps.m_Particles = new Particle[0];
            }
        }

        public void Clear() { Clear(true); }
        public void Clear(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren)) ps.m_Particles = new Particle[0];
        }

        // Alive while it emits or has particles.
        public bool IsAlive() { return IsAlive(true); }
        public bool IsAlive(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
                if (ps.m_Emitting || ps.m_Particles.Length > 0) return true;
            return false;
        }

        // Runs the systems on by t seconds (from the start when restart) and leaves them paused.
        public void Simulate(float t) { Simulate(t, true, true, true); }
        public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true, true); }
        public void Simulate(float t, bool withChildren, bool restart) { Simulate(t, withChildren, restart, true); }
        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                float from = restart ? 0f : ps.time;
                if (restart) ps.m_Particles = new Particle[0];
                ps.m_Time = from + t;
                ps.m_Playing = false;
                ps.m_Paused = true;
            }
        }

        // Emits count particles with the main module's start values, as many as maxParticles leaves room for.
        public void Emit(int count) { Emit(new EmitParams(), count); }
        public void Emit(EmitParams emitParams, int count)
        {
            int n = Math.Max(0, Math.Min(count, m_MaxParticles - m_Particles.Length));
            Particle[] next = new Particle[m_Particles.Length + n];
            m_Particles.CopyTo(next, 0);
            for (int i = m_Particles.Length; i < next.Length; i++)
            {
                float lifetime = emitParams.m_StartLifetime ?? m_StartLifetime;
                next[i] = new Particle { startLifetime = lifetime, remainingLifetime = lifetime, startSize = emitParams.m_StartSize ?? m_StartSize };
            }
            m_Particles = next;
        }

        // The system's particles become the first `size` of the array (no more than maxParticles).
        public void SetParticles(Particle[] particles, int size)
        {
            int n = Math.Max(0, Math.Min(Math.Min(size, particles.Length), m_MaxParticles));
            Particle[] next = new Particle[n];
            Array.Copy(particles, next, n);
            m_Particles = next;
        }

        // Copies the particles into the array, as many as fit; returns how many.
        public int GetParticles(Particle[] particles)
        {
            int n = Math.Min(particles.Length, m_Particles.Length);
            Array.Copy(m_Particles, particles, n);
            return n;
        }

        // One value per particle, from the first; particles beyond the list keep theirs.
        public void SetCustomParticleData(List<Vector4> customData, ParticleSystemCustomData streamIndex)
        {
            Particle[] next = (Particle[])m_Particles.Clone();
            for (int i = 0; i < next.Length && i < customData.Count; i++)
            {
                if (streamIndex == ParticleSystemCustomData.Custom1) next[i].m_Custom1 = customData[i];
                else next[i].m_Custom2 = customData[i];
            }
            m_Particles = next;
        }

        // Fills the list with one value per particle; returns the particle count.
        public int GetCustomParticleData(List<Vector4> customData, ParticleSystemCustomData streamIndex)
        {
            customData.Clear();
            foreach (Particle p in m_Particles) customData.Add(streamIndex == ParticleSystemCustomData.Custom1 ? p.m_Custom1 : p.m_Custom2);
            return m_Particles.Length;
        }

        public struct Particle
        {
            internal Vector4 m_Custom1, m_Custom2;

            public float startLifetime { get; set; }
            public float remainingLifetime { get; set; }
            public float startSize { get; set; }
        }

        // Overrides of the main module's start values for Emit; what is not set comes from the module.
        public struct EmitParams
        {
            internal float? m_StartLifetime, m_StartSize;

            public float startLifetime { get { return m_StartLifetime ?? 0f; } set { m_StartLifetime = value; } }
            public float startSize { get { return m_StartSize ?? 0f; } set { m_StartSize = value; } }
        }

        // A constant value (the curve modes are not kept).
        public struct MinMaxCurve
        {
            public MinMaxCurve(float constant) { this.constant = constant; }

            public float constant { get; set; }

            public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
        }

        // A view of the system's main settings: setting a value on any copy sets it on the system, as in Unity.
        public struct MainModule
        {
            readonly ParticleSystem m_ParticleSystem;

            internal MainModule(ParticleSystem particleSystem) { m_ParticleSystem = particleSystem; }

            public MinMaxCurve startLifetime { get { return m_ParticleSystem.m_StartLifetime; } set { m_ParticleSystem.m_StartLifetime = value.constant; } }
            public MinMaxCurve startSize { get { return m_ParticleSystem.m_StartSize; } set { m_ParticleSystem.m_StartSize = value.constant; } }
            public int maxParticles { get { return m_ParticleSystem.m_MaxParticles; } set { m_ParticleSystem.m_MaxParticles = Math.Max(0, value); } }
        }

        // The other modules: the project reaches them only as values, none of their settings.
        public struct EmissionModule { }
        public struct ShapeModule { }
        public struct VelocityOverLifetimeModule { }
        public struct LimitVelocityOverLifetimeModule { }
        public struct InheritVelocityModule { }
        public struct ForceOverLifetimeModule { }
        public struct ColorOverLifetimeModule { }
        public struct ColorBySpeedModule { }
        public struct SizeOverLifetimeModule { }
        public struct SizeBySpeedModule { }
        public struct RotationOverLifetimeModule { }
        public struct RotationBySpeedModule { }
        public struct ExternalForcesModule { }
        public struct NoiseModule { }
        public struct CollisionModule { }
        public struct TriggerModule { }
        public struct SubEmittersModule { }
        public struct TextureSheetAnimationModule { }
        public struct LightsModule { }
        public struct TrailModule { }
        public struct CustomDataModule { }
    }
}
