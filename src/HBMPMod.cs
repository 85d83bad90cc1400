/*
 * Mod entry class with no members of its own beyond MelonMod.
 */
using MelonLoader;

namespace HBMP
{
    public class HBMPMod : MelonMod
    {
    }
}
