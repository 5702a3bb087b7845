/*
 * Forwards the component number and name to the internal loader so DialogData can cache current
 * values for later SetCurrentValues calls.
 */
using Tekla.Structures.Dialog.Data;
using Tekla.Structures.Internal;

namespace Tekla.Structures.Dialog.DataInternal
{
    public static class TeklaStructuresConnection
    {
        public static void GetCurrentValuesFromTs(int componentNumber, string componentName)
        {
            DialogData.GetCurrentValuesFromTs(componentNumber, componentName);
        }
    }
}
