// Stand-in for the SOAP web service (Service.asmx, contract ServiceSoap) that the program calls
// and that can't be had. It self-hosts the program's own garnelio.VALLAVO.ServiceSoap contract
// with WCF's ServiceHost and BasicHttpBinding on 127.0.0.1, keeps the entries in memory and
// writes uploaded files to its folder "files". Replies that AddZZ compares with hidden strings
// are the placeholders that the hidden-strings stand-in gives for the same ids.
// Usage: mono Service.exe <port> <apiKey>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;
using garnelio;
using garnelio.VALLAVO;

namespace ServiceStub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class Service : ServiceSoap
    {
        private const int PageSize = 10;

        // The ids that AddZZ_Load matches to the type codes 0 (file), 1 (link), 2 (link + password).
        private static readonly int[] TypeIds = { 2808, 2814, 2820 };

        private readonly string apiKey;
        private readonly string folder;
        private readonly List<ZhongziClass> entries = new List<ZhongziClass>();
        private int lastId;

        public Service(string apiKey, string folder)
        {
            this.apiKey = apiKey;
            this.folder = folder;
        }

        /// <summary>Opens the service at http://127.0.0.1:port/Service.asmx.</summary>
        public static ServiceHost Open(int port, string apiKey)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            Directory.CreateDirectory(folder);
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = 64 << 20 };
            binding.ReaderQuotas.MaxArrayLength = 64 << 20;
            binding.ReaderQuotas.MaxStringContentLength = 64 << 20;
            ServiceHost host = new ServiceHost(new Service(apiKey, folder));
            host.AddServiceEndpoint(typeof(ServiceSoap), binding, "http://127.0.0.1:" + port + "/Service.asmx");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            ServiceHost host = Open(int.Parse(args[0]), args[1]);
            Console.WriteLine("Service stand-in listening at " + host.Description.Endpoints[0].Address);
            Thread.Sleep(Timeout.Infinite);
        }

        public DelZhongziResponse DelZhongzi(DelZhongziRequest request)
        {
            DelZhongziRequestBody b = request.Body;
            ZhongziClass z = entries.FirstOrDefault(e => e.id == b.id);
            string reply = Refusal(b.apiKey, z);
            if (reply == null)
            {
                DeleteFile(z);
                entries.Remove(z);
                reply = "deleted";
            }
            return new DelZhongziResponse { Body = new DelZhongziResponseBody { DelZhongziResult = reply } };
        }

        public AddZhongziResponse AddZhongzi(AddZhongziRequest request)
        {
            AddZhongziRequestBody b = request.Body;
            string reply = "wrong apiKey";
            if (b.apiKey == apiKey)
            {
                ZhongziClass z = new ZhongziClass { id = ++lastId, title = b.title };
                Store(z, b.ztype, b.zCont, b.zCont2, b.geshi, b.psd);
                entries.Add(z);
                reply = ResourceText.GetString(2922);
            }
            return new AddZhongziResponse { Body = new AddZhongziResponseBody { AddZhongziResult = reply } };
        }

        public EditZhongziResponse EditZhongzi(EditZhongziRequest request)
        {
            EditZhongziRequestBody b = request.Body;
            ZhongziClass z = entries.FirstOrDefault(e => e.id == b.id);
            string reply = Refusal(b.apiKey, z);
            if (reply == null)
            {
                z.title = b.title;
                z.ztype = ResourceText.GetString(TypeIds[b.ztype]);
                // Content, password and hash change only when the content is marked as changed.
                if (b.editFile)
                {
                    DeleteFile(z);
                    Store(z, b.ztype, b.zCont, b.zCont2, b.geshi, b.psd);
                }
                reply = ResourceText.GetString(3046);
            }
            return new EditZhongziResponse { Body = new EditZhongziResponseBody { EditZhongziResult = reply } };
        }

        public void AddDownCount(int id)
        {
            foreach (ZhongziClass z in entries.Where(e => e.id == id))
            {
                z.downCount++;
            }
        }

        public GetUpdateListResponse GetUpdateList(GetUpdateListRequest request)
        {
            ZhongziClass[] list = entries.Where(e => e.id > request.Body.lastID).ToArray();
            return new GetUpdateListResponse { Body = new GetUpdateListResponseBody { GetUpdateListResult = list } };
        }

        public GetZhongziURLResponse GetZhongziURL(GetZhongziURLRequest request)
        {
            ZhongziClass z = entries.FirstOrDefault(e => e.hash == request.Body.hash);
            string url = z == null ? "" : IsFile(z) ? new Uri(Path.Combine(folder, z.zCont)).AbsoluteUri : z.zCont;
            return new GetZhongziURLResponse { Body = new GetZhongziURLResponseBody { GetZhongziURLResult = url } };
        }

        public GetListResponse GetList(GetListRequest request)
        {
            string keyWord = request.Body.keyWord ?? "";
            ZhongziClass[] found = entries.Where(e => e.title.Contains(keyWord)).OrderByDescending(e => e.id).ToArray();
            ZhongziListClass page = new ZhongziListClass
            {
                zlist = found.Skip((request.Body.page - 1) * PageSize).Take(PageSize).ToArray(),
                count = found.Length
            };
            return new GetListResponse { Body = new GetListResponseBody { GetListResult = page } };
        }

        /// <summary>The plain reply for a wrong key or an unknown entry; null when neither.</summary>
        private string Refusal(string key, ZhongziClass z)
        {
            return key != apiKey ? "wrong apiKey" : z == null ? "no such entry" : null;
        }

        /// <summary>Sets the type, content, password and hash: a file's bytes go to the folder as
        /// &lt;hash&gt;&lt;geshi&gt;, a link is kept as its text.</summary>
        private void Store(ZhongziClass z, int ztype, string zCont, byte[] zCont2, string geshi, string psd)
        {
            z.ztype = ResourceText.GetString(TypeIds[ztype]);
            z.psd = psd;
            if (ztype == 0)
            {
                z.hash = Md5(zCont2);
                z.zCont = z.hash + geshi;
                File.WriteAllBytes(Path.Combine(folder, z.zCont), zCont2);
            }
            else
            {
                z.hash = Md5(Encoding.UTF8.GetBytes(zCont));
                z.zCont = zCont;
            }
        }

        private bool IsFile(ZhongziClass z)
        {
            return z.ztype == ResourceText.GetString(TypeIds[0]);
        }

        private void DeleteFile(ZhongziClass z)
        {
            if (IsFile(z))
            {
                File.Delete(Path.Combine(folder, z.zCont));
            }
        }

        private static string Md5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
