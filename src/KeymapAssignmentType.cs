namespace Contract.MappingsLib
{
    /// <summary>
    /// How a switch-keymap assignment applies its keymap: for good, or only while the key is held.
    /// </summary>
    public enum KeymapAssignmentType
    {
        Toggle,
        Hold
    }
}
