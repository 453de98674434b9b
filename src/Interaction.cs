/*
 * Relays a proxy's trigger touches to listeners as a pair: the collider above the proxy and the
 * touching one. A selectable can raise a press event that carries itself and a pointer, and Stop
 * on a proxy drops every listener.
 */
using System;
using UnityEngine;

namespace Meldator.Interaction
{
    public class PointerData
    {
    }

    public class ClickEventArgs
    {
        public Selectable3D selectable;
        public PointerData pointer;

        public ClickEventArgs(Selectable3D selectable, PointerData pointer)
        {
            this.selectable = selectable;
            this.pointer = pointer;
        }
    }

    public class Selectable3D : MonoBehaviour
    {
        public event Action<ClickEventArgs> onPhysicalPress;

        public void TriggerPhysicalPress(ClickEventArgs args)
        {
            onPhysicalPress?.Invoke(args);
        }
    }

    public class ColliderProxy : MonoBehaviour
    {
        public event Action<Collider, Collider> onTriggerEnter;

        public void OnTriggerEnter(Collider other)
        {
            // The search checks the proxy itself and then its parents; if no Collider is found
            // there, null is passed.
            onTriggerEnter?.Invoke(GetComponentInParent<Collider>(), other);
        }

        public void Stop()
        {
            onTriggerEnter = null;
        }
    }
}
