namespace Agilent.CYVOTOR.Explorer.Utility
{
    /// <summary>
    /// A complex value, stored by its real and imaginary parts; kept a plain class so that
    /// XmlSerializer can write and read it inside the serializable collections.
    /// </summary>
    public class Complex
    {
        /// <summary>
        /// The real part.
        /// </summary>
        public double Real { get; set; }

        /// <summary>
        /// The imaginary part.
        /// </summary>
        public double Imaginary { get; set; }
    }
}
