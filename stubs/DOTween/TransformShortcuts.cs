// Replacement for DOTween's Transform shortcuts (DG.Tweening): DOMove, DOLocalMove, DOScale, DORotate, DOLocalRotate,
// DOPath, DOLocalPath, each a tween whose target is the transform (DOKill on it kills them).
using System;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class TransformShortcuts
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.position, x => target.position = x, endValue, duration).SetOptions(snapping).SetTarget(target);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.localPosition, x => target.localPosition = x, endValue, duration).SetOptions(snapping).SetTarget(target);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.To(() => target.localScale, x => target.localScale = x, endValue, duration).SetTarget(target);
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(target, endValue, duration, mode, false);
        }

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(target, endValue, duration, mode, true);
        }

        // Fast: to the end angles, each axis the short way round; FastBeyond360: through the angles as given;
        // WorldAxisAdd/LocalAxisAdd: turns by endValue about the world's (parent's) or its own axes.
        static Tweener Rotate(Transform target, Vector3 endValue, float duration, RotateMode mode, bool local)
        {
            if (mode == RotateMode.WorldAxisAdd || mode == RotateMode.LocalAxisAdd)
            {
                Quaternion start = Quaternion.identity;
                DOGetter<Vector3> from = () => { start = local ? target.localRotation : target.rotation; return Vector3.zero; };
                DOSetter<Vector3> turn = x =>
                {
                    Quaternion q = mode == RotateMode.WorldAxisAdd ? Quaternion.Euler(x) * start : start * Quaternion.Euler(x);
                    if (local) target.localRotation = q;
                    else target.rotation = q;
                };
                return DOTween.To(from, turn, endValue, duration).SetTarget(target);
            }
            DOGetter<Vector3> get = () => local ? target.localEulerAngles : target.eulerAngles;
            DOSetter<Vector3> set = x =>
            {
                if (local) target.localEulerAngles = x;
                else target.eulerAngles = x;
            };
            if (mode == RotateMode.FastBeyond360) return DOTween.To(get, set, endValue, duration).SetTarget(target);
            return new TweenerCore<Vector3>(get, set, endValue, duration,
                (a, b, t) => a + new Vector3(Shortest(a.x, b.x), Shortest(a.y, b.y), Shortest(a.z, b.z)) * t).SetTarget(target);
        }

        // The turn from angle a to angle b the short way round, in (-180, 180].
        static float Shortest(float a, float b)
        {
            float d = (b - a) % 360f;
            return d > 180f ? d - 360f : d <= -180f ? d + 360f : d;
        }

        // Through the waypoints from where it is when it starts, at an even speed; CatmullRom curves through them with
        // resolution points per segment. The path mode only matters for looking along the path, which is not done here.
        public static Tweener DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear,
            PathMode pathMode = PathMode.Full3D, int resolution = 10)
        {
            return Path(target, path, duration, pathType, resolution, false);
        }

        public static Tweener DOLocalPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear,
            PathMode pathMode = PathMode.Full3D, int resolution = 10)
        {
            return Path(target, path, duration, pathType, resolution, true);
        }

        static Tweener Path(Transform target, Vector3[] path, float duration, PathType pathType, int resolution, bool local)
        {
            Vector3[] line = null;
            float[] along = null;
            DOGetter<float> start = () =>
            {
                line = Polyline(local ? target.localPosition : target.position, path, pathType, Math.Max(resolution, 1));
                along = new float[line.Length];
                for (int i = 1; i < line.Length; i++) along[i] = along[i - 1] + Vector3.Distance(line[i - 1], line[i]);
                return 0f;
            };
            DOSetter<float> place = p =>
            {
                Vector3 v = PointAt(line, along, p);
                if (local) target.localPosition = v;
                else target.position = v;
            };
            return DOTween.To(start, place, 1f, duration).SetTarget(target);
        }

        static Vector3[] Polyline(Vector3 from, Vector3[] path, PathType pathType, int resolution)
        {
            Vector3[] p = new Vector3[path.Length + 1];
            p[0] = from;
            Array.Copy(path, 0, p, 1, path.Length);
            if (pathType == PathType.Linear || p.Length < 3) return p;
            Vector3[] line = new Vector3[(p.Length - 1) * resolution + 1];
            for (int i = 0; i < p.Length - 1; i++)
            {
                Vector3 p0 = p[Math.Max(i - 1, 0)], p1 = p[i], p2 = p[i + 1], p3 = p[Math.Min(i + 2, p.Length - 1)];
                for (int k = 0; k < resolution; k++)
                {
                    float t = (float)k / resolution, t2 = t * t, t3 = t2 * t;
                    line[i * resolution + k] = 0.5f * (2f * p1 + (p2 - p0) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * t2 + (3f * p1 - p0 - 3f * p2 + p3) * t3);
                }
            }
            line[line.Length - 1] = p[p.Length - 1];
            return line;
        }

        // The point at fraction p of the way along; each whole loop of an Incremental path moves it on by end - start.
        static Vector3 PointAt(Vector3[] line, float[] along, float p)
        {
            float k = (float)Math.Floor(p);
            Vector3 offset = (line[line.Length - 1] - line[0]) * k;
            float d = (p - k) * along[along.Length - 1];
            int i = 1;
            while (i < line.Length - 1 && along[i] < d) i++;
            if (line.Length == 1) return line[0] + offset;
            float seg = along[i] - along[i - 1];
            return Vector3.Lerp(line[i - 1], line[i], seg > 0f ? (d - along[i - 1]) / seg : 1f) + offset;
        }
    }
}
