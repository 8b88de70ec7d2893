 

namespace GarlaVo.CustomUI

{
    /// <summary>
    /// Rotation direction.
    /// </summary>
    public enum Direction

    {

        /// <summary>

        /// 時計回り。

        /// </summary>

        Clockwise, 

        /// <summary>

        /// 反時計回り。

        /// </summary>

        AntiClockwise

    }

}
