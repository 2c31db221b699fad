using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

/// <summary>
/// Layout of the values in a complex array.
/// </summary>
[Serializable]
[XmlType(AnonymousType = true)]
[GeneratedCode("xsd", "2.0.50727.42")]
public enum complex_array_typeDataLayout
{
    RealImaginary,
    MagnitudePhase
}

/// <summary>
/// Sex of a connector.
/// </summary>
[Serializable]
[XmlRoot("Sex", Namespace = "", IsNullable = false)]
[GeneratedCode("xsd", "2.0.50727.42")]
public enum sex_type
{
    Male,
    Female,
    Genderless
}

namespace XMLCal
{
    /// <summary>
    /// Gender of a connector.
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd", "2.0.50727.42")]
    public enum connector_gender_type
    {
        Female,
        Male,
        Genderless,
        MaleOrFemale
    }
}
