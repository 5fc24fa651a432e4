/*
 * Holds one keymap-switch setting as observable state: the list of keymaps, the chosen keymap, a
 * slot number, an assignment type and two flags. Each setter stores the new value and raises a
 * change notification with the old and new values, but only when they differ, so assigning an
 * equal value is silent. Compare matches another model by its selected keymap's Id.
 */
using Ixtelin.Synapse3.Common;
using Ixtelin.Synapse3.Model;
using System;
using System.Collections.Generic;
using Contract.MappingsLib;

namespace Ixtelin.Synapse3.SwitchKeymapModel
{
    public class SwitchKeymapModel : ObservableObjectModel, IBaseModel
    {
        private List<KeyMapEntity> allKeymaps;

        public List<KeyMapEntity> AllKeymaps
        {
            get { return allKeymaps; }
            set
            {
                // List<T> does not overload !=, so this is a reference check: assigning a new list
                // with the same items still notifies, while changing the current list in place
                // notifies nothing.
                if (allKeymaps != value)
                {
                    var oldValue = allKeymaps;
                    allKeymaps = value;
                    OnPropertyChanged(nameof(AllKeymaps), oldValue, value);
                }
            }
        }

        private KeyMapEntity selectedKeymap;

        public KeyMapEntity SelectedKeymap
        {
            get { return selectedKeymap; }
            set
            {
                if (selectedKeymap != value)
                {
                    var oldValue = selectedKeymap;
                    selectedKeymap = value;
                    OnPropertyChanged(nameof(SelectedKeymap), oldValue, value);
                }
            }
        }

        private uint slot;

        public uint Slot
        {
            get { return slot; }
            set
            {
                if (slot != value)
                {
                    var oldValue = slot;
                    slot = value;
                    OnPropertyChanged(nameof(Slot), oldValue, value);
                }
            }
        }

        private KeymapAssignmentType keymapAssignmentType;

        public KeymapAssignmentType KeymapAssignmentTypeProp
        {
            get { return keymapAssignmentType; }
            set
            {
                if (keymapAssignmentType != value)
                {
                    var oldValue = keymapAssignmentType;
                    keymapAssignmentType = value;
                    OnPropertyChanged(nameof(KeymapAssignmentTypeProp), oldValue, value);
                }
            }
        }

        private bool isClutch;

        public bool IsClutch
        {
            get { return isClutch; }
            set
            {
                if (isClutch != value)
                {
                    var oldValue = isClutch;
                    isClutch = value;
                    OnPropertyChanged(nameof(IsClutch), oldValue, value);
                }
            }
        }

        /// <summary>
        /// Starts true, so a new model counts as not hyper-shift until this is set to false.
        /// </summary>
        private bool notHyperShift = true;

        public bool NotHyperShift
        {
            get { return notHyperShift; }
            set
            {
                if (notHyperShift != value)
                {
                    var oldValue = notHyperShift;
                    notHyperShift = value;
                    OnPropertyChanged(nameof(NotHyperShift), oldValue, value);
                }
            }
        }

        public bool Compare(object obj)
        {
            if (obj == null)
                return false;

            // This is an exact type test, so an instance of a derived class never matches here.
            if (obj.GetType() == typeof(SwitchKeymapModel))
            {
                // Disable model don't have selectedkeymap
                if (((SwitchKeymapModel)obj).SelectedKeymap == null)
                    return true;

                // The other model's keymap is known to be non-null here. A match needs this model
                // to have a keymap too, with the same Id: Id 3 against Id 3 gives true, while a
                // null keymap on this model gives false.
                if (this.selectedKeymap != null && this.selectedKeymap.Id == ((SwitchKeymapModel)obj).selectedKeymap.Id)
                    return true;
            }

            return false;
        }

        public Type GetObjectType()
        {
            // Returns the runtime type, so a derived instance reports its own class.
            return this.GetType();
        }
    }
}
