/*
 * Wraps Json.NET deserialization so that parse errors are logged instead of thrown.
 */
using System;
using Newtonsoft.Json;

namespace DeviceBoxManagement
{
    public class JsonOperation
    {
        /// <summary>
        /// On any parse error this logs code 0015 and returns null.
        /// </summary>
        public T Deserialize<T>(string json) where T : class
        {
            T Result = null;
            
            try
            {
                Result = JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception ex)
            {
                ErrorRecord.RecordErrorInfo(ex.Message, "0015");
            }
            return Result;
        }

        /// <summary>
        /// Returns true on success. On failure it logs code 0014, puts the message in ErrorInfo and
        /// leaves ResultObject as it was passed in.
        /// </summary>
        public bool DeserializeV2<T>(string json, ref T ResultObject, ref string ErrorInfo) where T : class
        {
            bool Result = false;
            try
            {
                ResultObject = JsonConvert.DeserializeObject<T>(json);
                Result = true;
            }
            catch (Exception ex)
            {
                ErrorRecord.RecordErrorInfo(ex.Message, "0014");
                ErrorInfo = ex.Message;
                Result = false;
            }
            return Result;
        }
    }
}
