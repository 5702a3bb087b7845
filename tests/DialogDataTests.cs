using Tekla.Structures.Dialog.Data;
using Tekla.Structures.Dialog.DataInternal;
using Tekla.Structures.Internal;
using Tekla.Structures.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The host's current dialog values captured and applied to a component.
    /// </summary>
    public class DialogDataTests
    {
        /// <summary>
        /// Reads arguments two at a time, name then value, so an odd count throws
        /// IndexOutOfRangeException. Clearing first keeps an earlier capture's values out.
        /// </summary>
        private static void Capture(int number, string name, params object[] namesAndValues)
        {
            StructuresDataStorage.CurrentValues.Clear();
            for (int i = 0; i < namesAndValues.Length; i += 2)
                StructuresDataStorage.CurrentValues[namesAndValues[i]] = namesAndValues[i + 1];
            TeklaStructuresConnection.GetCurrentValuesFromTs(number, name);
        }

        [Fact]
        public void SetCurrentValues_AppliesEachIntDoubleAndStringValue()
        {
            // The bool is captured too, but the count of three below expects only the int, double
            // and string values to be applied.
            Capture(7, "joint", "count", 3, "offset", 12.5, "profile", "HEA200", "visible", true);
            var component = new Component { Name = "joint", Number = 7 };

            Assert.True(component.SetCurrentValues());
            Assert.Equal(3, component.Attributes["count"]);
            Assert.Equal(12.5, component.Attributes["offset"]);
            Assert.Equal("HEA200", component.Attributes["profile"]);
            Assert.Equal(3, component.Attributes.Count);
        }

        [Fact]
        public void SetCurrentValues_IsFalseForAnotherOrNullComponent_OrWhenNothingWasCaptured()
        {
            Capture(7, "joint", "count", 3);
            var otherName = new Component { Name = "splice", Number = 7 };
            var otherNumber = new Component { Name = "joint", Number = 8 };

            Assert.False(otherName.SetCurrentValues());
            Assert.False(otherNumber.SetCurrentValues());
            Assert.False(((Component)null).SetCurrentValues());
            Assert.Empty(otherName.Attributes);
            Assert.Empty(otherNumber.Attributes);

            Capture(7, "joint");
            var same = new Component { Name = "joint", Number = 7 };
            Assert.False(same.SetCurrentValues());
            Assert.Empty(same.Attributes);
        }
    }
}
