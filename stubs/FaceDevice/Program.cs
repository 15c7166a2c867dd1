// Stand-in for the face-recognition access device, which can't be had here. It answers the UDP
// search and the signed HTTP interface that DeviceBoxManagement calls, in memory, for each device
// given on the command line: FaceDevice.exe [replyPort] [ip=serial ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace FaceDevice
{
    public static class Program
    {
        static void Main(string[] args)
        {
            Start(args);
            Console.WriteLine("FaceDevice stand-in running");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts the UDP search answer and one HTTP interface per device, on background threads.</summary>
        public static void Start(string[] args)
        {
            int replyPort = args.Length > 0 ? int.Parse(args[0]) : 8085;
            List<Device> devices = new List<Device>();
            for (int i = 1; i < args.Length; i++)
            {
                string[] pair = args[i].Split('=');
                devices.Add(new Device(pair[0], pair[1]));
            }
            if (devices.Count == 0)
            {
                devices.Add(new Device("127.0.0.1", "FD20260001A1B2C3D4"));
            }

            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, 11000));
            Run(() => AnswerSearch(udp, replyPort, devices));
            foreach (Device device in devices)
            {
                Run(device.Serve);
            }
        }

        static void Run(ThreadStart start)
        {
            new Thread(start) { IsBackground = true }.Start();
        }

        static void AnswerSearch(UdpClient udp, int replyPort, List<Device> devices)
        {
            while (true)
            {
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                string text = Encoding.Unicode.GetString(udp.Receive(ref sender));
                if (!text.Contains("searchrev"))
                {
                    continue;
                }
                foreach (Device device in devices)
                {
                    JObject answer = new JObject(new JProperty("searchdev", new JObject(
                        new JProperty("ipaddr", device.IP), new JProperty("device_sn", device.Serial))));
                    byte[] bytes = Encoding.Unicode.GetBytes(answer.ToString(Newtonsoft.Json.Formatting.None));
                    udp.Send(bytes, bytes.Length, new IPEndPoint(sender.Address, replyPort));
                }
            }
        }
    }

    class Device
    {
        public readonly string IP;
        public readonly string Serial;
        readonly HttpListener listener = new HttpListener();
        readonly List<JObject> staff = new List<JObject>();
        int lastPhotoId;
        readonly List<JObject> areas = new List<JObject>();
        /// <summary>The staffGUIDs linked to each areaid.</summary>
        readonly Dictionary<int, List<string>> links = new Dictionary<int, List<string>>();
        int lastAreaId;

        public Device(string ip, string serial)
        {
            IP = ip;
            Serial = serial;
            listener.Prefixes.Add("http://" + ip + ":8090/sdkinterface/");
            listener.Start();
        }

        /// <summary>One request at a time, so the device's data needs no lock.</summary>
        public void Serve()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                JObject answer;
                try
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    answer = Answer(context.Request.Url.Segments[context.Request.Url.Segments.Length - 1], JObject.Parse(body));
                }
                catch (Exception ex)
                {
                    answer = Fail(ex.Message);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Newtonsoft.Json.Formatting.None));
                context.Response.ContentType = "application/json;charset=UTF-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        JObject Answer(string name, JObject request)
        {
            if (!Signed(request))
            {
                return Fail("varification error");
            }
            switch (name)
            {
                case "GetDevInfo":
                    return Ok(new JObject(new JProperty("device_sn", Serial), new JProperty("ipaddr", IP),
                        new JProperty("staffcount", staff.Count), new JProperty("areacount", areas.Count)));
                case "StaffRegister":
                    return StaffRegister(request);
                case "GetStaffList":
                    return Page(staff, request);
                case "GetStaffInfoByGUID":
                case "StaffDelete":
                case "AddStaffPhoto":
                case "DeleteStaffPhoto":
                    return StaffAnswer(name, request);
                case "GetAreaList":
                    return Ok(new JArray(areas));
                case "AddArea":
                    if (string.IsNullOrEmpty((string)request["areaname"]))
                    {
                        return Fail("areaname must not be empty");
                    }
                    areas.Add(new JObject(new JProperty("areaid", ++lastAreaId), new JProperty("areaname", request["areaname"]),
                        new JProperty("areacomment", request["areacomment"] ?? "")));
                    links[lastAreaId] = new List<string>();
                    return Ok(new JObject(new JProperty("areaid", lastAreaId)));
                case "DeleteArea":
                case "AddStaffAuthority":
                case "DeleteStaffAuthority":
                case "GetStaffListByAreaId":
                    return AreaAnswer(name, request);
                default:
                    return Fail("unknown interface " + name);
            }
        }

        /// <summary>The interfaces that act on one staff, named by staffGUID.</summary>
        JObject StaffAnswer(string name, JObject request)
        {
            JObject person = staff.FirstOrDefault(s => (string)s["staffGUID"] == (string)request["staffGUID"]);
            if (person == null)
            {
                return Fail("unknown staffGUID " + request["staffGUID"]);
            }
            JArray photos = (JArray)person["photos"];
            switch (name)
            {
                case "GetStaffInfoByGUID":
                    return Ok(person);
                case "AddStaffPhoto":
                    Convert.FromBase64String((string)request["staffphoto"]);
                    string photoid = (++lastPhotoId).ToString();
                    photos.Add(new JObject(new JProperty("photoid", photoid), new JProperty("staffphototype", request["staffphototype"])));
                    return Ok(new JObject(new JProperty("photoid", photoid)));
                case "DeleteStaffPhoto":
                    JToken photo = photos.FirstOrDefault(p => (string)p["photoid"] == (string)request["photoid"]);
                    if (photo == null)
                    {
                        return Fail("unknown photoid " + request["photoid"]);
                    }
                    photo.Remove();
                    return Ok(null);
                default: // StaffDelete
                    staff.Remove(person);
                    return Ok(null);
            }
        }

        /// <summary>The interfaces that act on one area, named by areaid.</summary>
        JObject AreaAnswer(string name, JObject request)
        {
            int areaid = (int)request["areaid"];
            JObject area = areas.FirstOrDefault(a => (int)a["areaid"] == areaid);
            if (area == null)
            {
                return Fail("unknown areaid " + areaid);
            }
            List<string> linked = links[areaid];
            switch (name)
            {
                case "GetStaffListByAreaId":
                    return Page(staff.Where(s => linked.Contains((string)s["staffGUID"])), request);
                case "DeleteArea":
                    areas.Remove(area);
                    links.Remove(areaid);
                    return Ok(null);
            }
            // AddStaffAuthority links and DeleteStaffAuthority unlinks each staff, when all are known.
            List<string> GUIDs = request["staffGUID"].Select(GUID => (string)GUID).ToList();
            string unknown = GUIDs.FirstOrDefault(GUID => !staff.Any(s => (string)s["staffGUID"] == GUID));
            if (unknown != null)
            {
                return Fail("unknown staffGUID " + unknown);
            }
            foreach (string GUID in GUIDs)
            {
                linked.Remove(GUID);
                if (name == "AddStaffAuthority")
                {
                    linked.Add(GUID);
                }
            }
            return Ok(null);
        }

        JObject StaffRegister(JObject request)
        {
            if (string.IsNullOrEmpty((string)request["staffname"]) || string.IsNullOrEmpty((string)request["staffcardnumber"]))
            {
                return Fail("staffname and staffcardnumber must not be empty");
            }
            JObject person = new JObject(new JProperty("staffGUID", Guid.NewGuid().ToString("N")),
                new JProperty("staffname", request["staffname"]), new JProperty("staffcardnumber", request["staffcardnumber"]),
                new JProperty("staffcomment", request["staffcomment"] ?? ""), new JProperty("photos", new JArray()));
            staff.Add(person);
            return Ok(new JObject(new JProperty("staffGUID", person["staffGUID"])));
        }

        /// <summary>Page pageno (from 1) of staffnumber entries.</summary>
        static JObject Page(IEnumerable<JObject> items, JObject request)
        {
            int staffnumber = (int)request["staffnumber"];
            int pageno = (int)request["pageno"];
            if (staffnumber < 1 || pageno < 1)
            {
                return Fail("staffnumber and pageno must be at least 1");
            }
            return Ok(new JArray(items.Skip((pageno - 1) * staffnumber).Take(staffnumber)));
        }

        /// <summary>varification must be the MD5 of timestamp followed by the serial's last 8 characters.</summary>
        bool Signed(JObject request)
        {
            string text = (string)request["timestamp"] + Serial.Substring(Serial.Length - 8);
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text));
            return (string)request["varification"] == BitConverter.ToString(hash).Replace("-", "").ToLower();
        }

        static JObject Ok(JToken data)
        {
            return new JObject(new JProperty("result", 1), new JProperty("msg", "success"), new JProperty("data", data));
        }

        static JObject Fail(string why)
        {
            return new JObject(new JProperty("result", 0), new JProperty("msg", why));
        }
    }
}
