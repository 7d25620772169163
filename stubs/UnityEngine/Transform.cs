// Stand-in for the engine's Transform and RectTransform: world position is the parent's position
// plus the local position scaled by the parent's world scale; rotation is kept as euler angles.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        public Quaternion rotation = Quaternion.identity;

        public Transform parent { get { return parentTransform; } set { SetParent(value, true); } }

        public Vector3 lossyScale
        {
            get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
        }

        public Vector3 position
        {
            get
            {
                if (parentTransform == null) return localPosition;
                // Parent rotation plays no part here, unlike Unity, where the local offset is also
                // turned by the parent's rotation before it is added.
                return parentTransform.position + Vector3.Scale(parentTransform.lossyScale, localPosition);
            }
            set
            {
                if (parentTransform == null) { localPosition = value; return; }
                Vector3 s = parentTransform.lossyScale;
                Vector3 d = value - parentTransform.position;
                localPosition = new Vector3(Divide(d.x, s.x), Divide(d.y, s.y), Divide(d.z, s.z));
            }
        }

        static float Divide(float a, float b) { return b == 0f ? a : a / b; }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 world = position;
            if (parentTransform != null) parentTransform.children.Remove(this);
            parentTransform = newParent;
            if (newParent != null) newParent.children.Add(this);
            if (worldPositionStays) position = world;
            if (newParent != null && newParent.gameObject.inScene != gameObject.inScene) StandIn.SetInScene(gameObject, newParent.gameObject.inScene);
            if (gameObject.activeInHierarchy) StandIn.AwakeTree(gameObject);
        }

        // A direct child by name (or a "a/b" path), active or not.
        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in current.children)
                {
                    if (!child.gameObject.destroyed && child.gameObject.name == part) { next = child; break; }
                }
                if (next == null) return null;
                current = next;
            }
            return current;
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            Vector3 e = rotation.eulerAngles;
            // Adds the angles to the euler angles, whereas Unity composes the new rotation with
            // the current one in local space.
            rotation = Quaternion.Euler(e.x + xAngle, e.y + yAngle, e.z + zAngle);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 offsetMin;
        public Vector2 sizeDelta;

        public Rect rect { get { return new Rect(0f, 0f, sizeDelta.x, sizeDelta.y); } }
    }
}
