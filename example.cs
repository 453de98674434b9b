/*
 * Builds a button with a child collider, starts a trigger over one proxy, touches the proxy, ends
 * the trigger, then touches again.
 */
#:project .
using Meldator.Interaction;
using UnityEngine;

Selectable3D button = new Selectable3D();
Collider touched = new Collider { parent = button };
ColliderProxy proxy = new ColliderProxy();
SelectablePhysicalTriggerData data = new SelectablePhysicalTriggerData { colliderProxies = new ColliderProxy[] { proxy } };
SelectablePhysicalTrigger trigger = new SelectablePhysicalTrigger(data, new PointerData()).Start();
button.onPhysicalPress += args => Console.WriteLine("pressed");

proxy.OnTriggerEnter(touched);
trigger.End();
// This is the same touch as before, but after End, so its effect can be compared.
proxy.OnTriggerEnter(touched);
Console.WriteLine("ended");
