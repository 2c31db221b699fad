namespace Agilent.CYVOTOR.Calibration.ConnectionList
{
    /// <summary>
    /// A device made of connected devices, such as the base connection; named by the interface
    /// signatures only.
    /// </summary>
    public class CompositeDevice
    {
    }
}
