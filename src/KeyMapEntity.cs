/*
 * Keymap entity holding only a settable integer Id, which switch-keymap comparisons match on.
 */
namespace Contract.MappingsLib
{
    public class KeyMapEntity
    {
        public int Id { get; set; }
    }
}
