/*
 * Empty class with only a parameterless constructor; it holds no state.
 */
using System.Security.Cryptography;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Timers;
namespace DeviceBoxManagement
{
    class WorkClasses
    {
        public WorkClasses()
        {
         
        }
    }
}
