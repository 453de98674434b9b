/*
 * Turns trigger contacts on a set of collider proxies into physical presses on 3D selectables.
 * Start subscribes to each proxy's trigger-enter event, and each entering collider with a
 * Selectable3D on itself or a parent gets a press carrying the construction-time pointer. End
 * stops the proxies through Clear.
 */
using UnityEngine;
using Meldator;

namespace Meldator.Interaction
{
    public class SelectablePhysicalTriggerData : MeldatorPhysicalHandData
    {
        public ColliderProxy[] colliderProxies;

        public void Clear()
        {
            for (int i = 0; i < colliderProxies.Length; i++)
            {
                if (colliderProxies[i] != null)
                {
                    colliderProxies[i].Stop();
                }
            }
        }
    }

    public class SelectablePhysicalTrigger : ILogicLifecycle<SelectablePhysicalTrigger>
    {
        private readonly SelectablePhysicalTriggerData data;
        private readonly PointerData pointer;

        public SelectablePhysicalTrigger(SelectablePhysicalTriggerData data, PointerData pointer)
        {
            this.data = data;
            this.pointer = pointer;
        }

        public SelectablePhysicalTrigger Start()
        {
            for (int i = 0; i < data.colliderProxies.Length; i++)
            {
                // Removing the handler before adding it means repeated Start calls leave one
                // subscription, so one contact gives one press.
                data.colliderProxies[i].onTriggerEnter -= OnColliderTriggerEnter;
                data.colliderProxies[i].onTriggerEnter += OnColliderTriggerEnter;
            }

            return this;
        }

        public void End()
        {
            if (data != null)
            {
                data.Clear();
            }
        }

        void OnColliderTriggerEnter(Collider myCollider, Collider otherCollider)
        {
            CheckForSelectable(otherCollider);
        }

        private void CheckForSelectable(Collider collider)
        {
            // The search checks the collider's own object first, then its ancestors, so child
            // colliders of a selectable also count.
            Selectable3D selectable = collider.GetComponentInParent<Selectable3D>();

            if (selectable == null)
            {
                return;
            }

            selectable.TriggerPhysicalPress(new ClickEventArgs(selectable, pointer));
        }
    }
}
