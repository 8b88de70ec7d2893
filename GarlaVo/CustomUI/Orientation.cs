 

namespace GarlaVo.CustomUI

{
    /// <summary>
    /// Shape for a custom UI control.
    /// </summary>
    public enum Orientation

    {

        /// <summary>

        /// 円形。

        /// </summary>

        Circle,

        /// <summary>

        /// 扇形。

        /// </summary>

        Arc,

        /// <summary>

        /// 回転形。

        /// </summary>

        Rotate

    }

}
