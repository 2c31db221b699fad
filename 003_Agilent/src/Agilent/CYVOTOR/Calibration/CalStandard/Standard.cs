namespace Agilent.CYVOTOR.Calibration.CalStandard
{
    /// <summary>
    /// A calibration standard of a kit; named by the method signatures only.
    /// </summary>
    public class Standard
    {
    }
}
