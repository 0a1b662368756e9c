using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;

namespace CalroRen
{
    /// <summary>
    /// Values equal the type numbers, so casting 250 gives NDT250. Zero marks an unknown type.
    /// </summary>
    public enum NewDataType
    {
        /// <summary>
        /// Used to indicate an unknown data type was found.
        /// </summary>
        NDTKNOWN = 0,
        /// <summary>
        /// Used to indicate a WolfDataType250 object.
        /// </summary>
        NDT250 = 250,
        /// <summary>
        /// Used to indicate a WolfDataType251 object.
        /// </summary>
        NDT251 = 251
    }
}
