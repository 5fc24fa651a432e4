/*
 * Tests the switch-keymap model: one checks Compare and GetObjectType over matching, mismatched,
 * unset, null, foreign and subclass inputs; the other records every PropertyChanged event to check
 * setters notify only on real changes.
 */
using Contract.MappingsLib;
using Ixtelin.Synapse3.Common;
using Ixtelin.Synapse3.SwitchKeymapModel;
using System.Collections.Generic;
using Xunit;

public class SwitchKeymapModelTests
{
    /// <summary>
    /// Empty subclass, used to show Compare rejects a subclass instance even with an equal keymap
    /// Id.
    /// </summary>
    private class DerivedModel : SwitchKeymapModel
    {
    }

    private static SwitchKeymapModel WithKeymap(int id)
    {
        return new SwitchKeymapModel { SelectedKeymap = new KeyMapEntity { Id = id } };
    }

    [Fact]
    public void CompareMatchesExactTypeByKeymapIdOrUnsetKeymap()
    {
        var model = WithKeymap(1);
        var derived = new DerivedModel { SelectedKeymap = new KeyMapEntity { Id = 1 } };

        Assert.True(model.Compare(WithKeymap(1)));
        // The match is one-sided: an argument with no keymap still matches, while a receiver with
        // no keymap does not match an argument that has one.
        Assert.True(model.Compare(new SwitchKeymapModel()));
        Assert.False(model.Compare(WithKeymap(2)));
        Assert.False(new SwitchKeymapModel().Compare(model));
        Assert.False(model.Compare(null));
        Assert.False(model.Compare(new KeyMapEntity { Id = 1 }));
        Assert.False(model.Compare(derived));
        Assert.Equal(typeof(SwitchKeymapModel), model.GetObjectType());
        Assert.Equal(typeof(DerivedModel), derived.GetObjectType());
    }

    [Fact]
    public void SettersNotifyEachRealChangeWithOldAndNewValue()
    {
        var model = new SwitchKeymapModel();
        var seen = new List<(string, object, object)>();
        model.PropertyChanged += (sender, e) =>
        {
            var args = (PropertyChangedExtendedEventArgs)e;
            seen.Add((args.PropertyName, args.OldValue, args.NewValue));
        };

        model.Slot = 3;
        model.IsClutch = true;
        model.Slot = 3;
        model.NotHyperShift = false;

        // The expected list implies defaults of Slot 0 as uint, IsClutch false and NotHyperShift
        // true; the repeated Slot = 3 adds no entry.
        Assert.Equal(new List<(string, object, object)>
        {
            ("Slot", 0u, 3u),
            ("IsClutch", false, true),
            ("NotHyperShift", true, false),
        }, seen);
    }
}
