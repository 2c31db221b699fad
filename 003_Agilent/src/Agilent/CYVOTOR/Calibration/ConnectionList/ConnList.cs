namespace Agilent.CYVOTOR.Calibration.ConnectionList
{
    /// <summary>
    /// A list of the connections of a calibration; named by the interface signatures only.
    /// </summary>
    public class ConnList
    {
    }
}
