using System;
using Tekla.Structures.Dialog.Data;
using Tekla.Structures.Dialog.DataInternal;
using Tekla.Structures.Internal;
using Tekla.Structures.Model;

namespace Example
{
    /// <summary>
    /// Does the host's part: puts current dialog values into the stand-in host, captures them for
    /// a component and applies them to it.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            StructuresDataStorage.CurrentValues["bolt_count"] = 4;
            StructuresDataStorage.CurrentValues["plate_thickness"] = 12.5;
            StructuresDataStorage.CurrentValues["bolt_standard"] = "8.8XOX";
            TeklaStructuresConnection.GetCurrentValuesFromTs(1042, "base_plate");

            Component component = new Component { Name = "base_plate", Number = 1042 };
            Console.WriteLine("base_plate 1042: SetCurrentValues returned " + component.SetCurrentValues());
            foreach (var attribute in component.Attributes)
                Console.WriteLine("  " + attribute.Key + " = " + attribute.Value);

            Component other = new Component { Name = "base_plate", Number = 1043 };
            Console.WriteLine("base_plate 1043: SetCurrentValues returned " + other.SetCurrentValues() +
                ", attributes: " + other.Attributes.Count);
        }
    }
}
