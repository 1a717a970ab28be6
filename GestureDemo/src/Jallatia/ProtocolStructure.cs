using System;

namespace Jallatia
{
    public class ProtocolStructure
    {
        /// <summary>
        /// Gesture identifiers. main_Pegasus.displayDirection draws 1 to 4 as the arrows North, East,
        /// South and West and 5 as the approach picture, and treats 0 as nothing detected. The
        /// algorithm reports its learning progress as INITIALISING + 0..3, which must stay clear of
        /// 1 to 5.
        /// </summary>
        public enum GID
        {
            NOTHING = 0,
            UP = 1,
            RIGHT = 2,
            DOWN = 3,
            LEFT = 4,
            PRESENCE = 5,
            INITIALISING = 6
        }
    }
}
