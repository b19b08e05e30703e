/*
 * Serves the business facades over a loopback TCP remoting channel, then calls one of them as a
 * client would. Main registers the channel and publishes each qualifying facade type under its own
 * name as a SingleCall service. It then drives a PortSystem proxy at that address, so every call
 * crosses the channel, and exits after the demo unless started with --serve.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using DormeVan.BusinessFacade;

namespace DormeVan.Example
{
    /// <summary>
    /// The host: serves every facade over a TCP remoting channel on 127.0.0.1, then, as a client
    /// would, saves a Port through the channel and reads it back.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // A missing Port setting makes int.Parse throw ArgumentNullException; a non-numeric
            // one throws FormatException.
            int port = int.Parse(ConfigurationManager.AppSettings["Port"]);
            IDictionary properties = new Hashtable { ["port"] = port, ["bindTo"] = "127.0.0.1" };
            // Full lets incoming calls deserialize any serializable type, not only the restricted
            // set that the default Low level allows.
            BinaryServerFormatterSinkProvider server = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
            ChannelServices.RegisterChannel(new TcpChannel(properties, new BinaryClientFormatterSinkProvider(), server), false);
            int count = 0;
            foreach (Type type in typeof(PortSystem).Assembly.GetTypes())
                if (type.IsPublic && !type.IsAbstract && type.Namespace == "DormeVan.BusinessFacade" && typeof(MarshalByRefObject).IsAssignableFrom(type))
                {
                    // The object URI is the bare type name, which the client URL below appends;
                    // SingleCall gives each call a fresh instance.
                    RemotingConfiguration.RegisterWellKnownServiceType(type, type.Name, WellKnownObjectMode.SingleCall);
                    count++;
                }
            Console.WriteLine("Serving " + count + " facades on tcp://127.0.0.1:" + port);

            string url = "tcp://127.0.0.1:" + port + "/";
            PortSystem ports = (PortSystem)Activator.GetObject(typeof(PortSystem), url + nameof(PortSystem));
            string id = "EX" + DateTime.Now.ToString("yyMMddHHmmss");
            // The condition 1=0 matches no row, so this returns an empty Port table whose schema
            // lets the next line add a row, with its values filled by position.
            DataSet ds = ports.GetPortByCondition("1=0");
            ds.Tables["Port"].Rows.Add(id, "saved by the example host");
            Console.WriteLine("SavePort " + id + ": " + ports.SavePort(ds));
            Console.WriteLine("GetPortByPortID: " + ports.GetPortByPortID(id).Tables["Port"].Rows[0]["Remark"]);
            Console.WriteLine("GetPortByCondition: " + ports.GetPortByCondition("PortID = '" + id + "'").Tables["Port"].Rows.Count + " row(s)");

            // Without --serve, Main returns right after the demo and the channel stops with the
            // process.
            if (args.Length > 0 && args[0] == "--serve")
            {
                Console.WriteLine("Press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
