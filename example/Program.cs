/*
 * Demonstrates the switch-keymap model by logging each property-change notification with its old
 * and new values, making some assignments, then printing keymap comparisons and the model's
 * runtime type.
 */
using Contract.MappingsLib;
using Ixtelin.Synapse3.Common;
using Ixtelin.Synapse3.SwitchKeymapModel;
using System;

var model = new SwitchKeymapModel();
model.PropertyChanged += (sender, e) =>
{
    // The cast holds for notifications raised through OnPropertyChanged, which always sends the
    // extended args.
    var args = (PropertyChangedExtendedEventArgs)e;
    Console.WriteLine($"{args.PropertyName}: {args.OldValue ?? "null"} -> {args.NewValue ?? "null"}");
};

model.SelectedKeymap = new KeyMapEntity { Id = 1 };
model.Slot = 2;
model.Slot = 2; // unchanged: no notification
model.KeymapAssignmentTypeProp = KeymapAssignmentType.Hold;
model.NotHyperShift = false;

var sameId = new SwitchKeymapModel { SelectedKeymap = new KeyMapEntity { Id = 1 } };
var otherId = new SwitchKeymapModel { SelectedKeymap = new KeyMapEntity { Id = 7 } };
Console.WriteLine($"Compare with keymap Id 1: {model.Compare(sameId)}");
Console.WriteLine($"Compare with keymap Id 7: {model.Compare(otherId)}");
Console.WriteLine($"GetObjectType: {model.GetObjectType()}");
