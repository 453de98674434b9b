/*
 * Checks the trigger over proxies: a touch from a collider under a selectable presses it once with
 * the given pointer, and End stops later presses. End must also cope with a null proxy slot and
 * with null data.
 */
using System.Collections.Generic;
using Meldator.Interaction;
using UnityEngine;
using Xunit;

public class SelectablePhysicalTriggerTests
{
    [Fact]
    public void TouchPressesSelectableAboveOnceUntilEnd()
    {
        Selectable3D selectable = new Selectable3D();
        Collider child = new Collider { parent = selectable };
        ColliderProxy proxy = new ColliderProxy();
        PointerData pointer = new PointerData();
        List<ClickEventArgs> presses = new List<ClickEventArgs>();
        selectable.onPhysicalPress += presses.Add;
        // Start runs twice here, so the single-press assert below also checks that a second Start
        // adds no second press.
        SelectablePhysicalTrigger trigger = new SelectablePhysicalTrigger(new SelectablePhysicalTriggerData { colliderProxies = new ColliderProxy[] { proxy } }, pointer).Start().Start();

        proxy.OnTriggerEnter(child);
        // This collider has no parent, so no Selectable3D lies above it and the press count must
        // stay at one.
        proxy.OnTriggerEnter(new Collider());
        ClickEventArgs press = Assert.Single(presses);
        Assert.Same(selectable, press.selectable);
        Assert.Same(pointer, press.pointer);

        trigger.End();
        proxy.OnTriggerEnter(child);
        Assert.Single(presses);
    }

    [Fact]
    public void EndSkipsEmptySlotsAndNullData()
    {
        new SelectablePhysicalTrigger(new SelectablePhysicalTriggerData { colliderProxies = new ColliderProxy[] { null } }, null).End();
        new SelectablePhysicalTrigger(null, null).End();
    }
}
