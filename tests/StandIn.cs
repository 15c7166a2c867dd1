using System;
using DeviceBoxManagement;
using Newtonsoft.Json.Linq;
using Xunit;

// ConstData and the stand-in's data are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeviceBoxManagement.Tests
{
    /// <summary>The stand-in device, started once in this process, and the main window's way of sending to it.</summary>
    static class StandIn
    {
        public const string IP = "127.0.0.3";
        public const string Serial = "TESTSN0300001234";
        public const int ReplyPort = 8095;

        static readonly Lazy<bool> started = new Lazy<bool>(() =>
        {
            FaceDevice.Program.Start(new[] { ReplyPort.ToString(), IP + "=" + Serial });
            return true;
        });

        public static void Start()
        {
            _ = started.Value;
        }

        /// <summary>What choosing the device in the main window leaves in ConstData.</summary>
        public static void Choose()
        {
            Start();
            ConstData.currentUfacelinkDevice.IP = IP;
            ConstData.currentUfacelinkDevice.SN = Serial;
            ConstData.currentUfacelinkDevice.SN_8 = Serial.Substring(Serial.Length - 8);
        }

        public static JObject Send(string initResult, string url, string postData)
        {
            Assert.Equal("", initResult);
            return JObject.Parse(new FunctionModuleClass().HttpPostRaw(url, postData));
        }
    }
}
