// Stand-in for Unity's LineUtility (UnityEngine): a line's points reduced within a tolerance (Ramer-Douglas-Peucker).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class LineUtility
    {
        public static void Simplify(List<Vector3> points, float tolerance, List<int> pointsToKeep)
        {
            pointsToKeep.Clear();
            pointsToKeep.AddRange(Kept(points, tolerance));
        }

        public static void Simplify(List<Vector3> points, float tolerance, List<Vector3> simplifiedPoints)
        {
            simplifiedPoints.Clear();
            foreach (int i in Kept(points, tolerance)) simplifiedPoints.Add(points[i]);
        }

        public static void Simplify(List<Vector2> points, float tolerance, List<int> pointsToKeep)
        {
            Simplify(points.ConvertAll(p => (Vector3)p), tolerance, pointsToKeep);
        }

        public static void Simplify(List<Vector2> points, float tolerance, List<Vector2> simplifiedPoints)
        {
            simplifiedPoints.Clear();
            foreach (int i in Kept(points.ConvertAll(p => (Vector3)p), tolerance)) simplifiedPoints.Add(points[i]);
        }

        // The indices of the points kept, in order: the ends, and each point farther than tolerance from the line kept around it.
        static List<int> Kept(List<Vector3> points, float tolerance)
        {
            List<int> kept = new List<int>();
            if (points.Count == 0) return kept;
            kept.Add(0);
            if (points.Count > 1) Divide(points, 0, points.Count - 1, tolerance, kept);
            return kept;
        }

        static void Divide(List<Vector3> points, int first, int last, float tolerance, List<int> kept)
        {
            int farthest = -1;
            float most = tolerance;
            for (int i = first + 1; i < last; i++)
            {
                float d = DistanceToSegment(points[i], points[first], points[last]);
                if (d > most) { most = d; farthest = i; }
            }
            if (farthest >= 0)
            {
                Divide(points, first, farthest, tolerance, kept);
                Divide(points, farthest, last, tolerance, kept);
            }
            else kept.Add(last);
        }

        static float DistanceToSegment(Vector3 p, Vector3 a, Vector3 b)
        {
            Vector3 ab = b - a;
            float t = ab.sqrMagnitude > 0f ? Mathf.Clamp01(Vector3.Dot(p - a, ab) / ab.sqrMagnitude) : 0f;
            return Vector3.Distance(p, a + ab * t);
        }
    }
}
