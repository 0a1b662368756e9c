/*
 * Defines a placeholder one-byte data type labelled "Dummy RTD" whose minimum and maximum are both
 * zero.
 */
namespace CalroRen
{
    public class DummyRTD : WolfDataType
    {
        public DummyRTD()
        {
            Text        = "Dummy RTD";
            MinValue    = 0;
            MaxValue    = 0;
            BytesNeeded = 1;
        }
    }
}
