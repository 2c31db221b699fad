// Usage: dotnet run -- <kitID> [label]
// Prints the methods that the kit supports and the ID that makeCalAlgorithm gives for the label.
using System;
using Agilent.CYVOTOR.Calibration.CalibrationMethod;

CalMethodFactory factory = CalMethodFactory.Instance;
Console.WriteLine("Kit " + args[0] + " supports: " +
    string.Join(", ", factory.getListOfAllAvailableCalMethodsSupportedByKit(args[0])));
if (args.Length > 1)
{
    CalAlgorithm algorithm = factory.makeCalAlgorithm(args[1]);
    Console.WriteLine(args[1] + " -> " + (algorithm == null ? "(unknown label)" : algorithm.getCalAlgorithmID()));
}
