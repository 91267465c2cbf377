using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Xml.Linq;

namespace ScoripWS
{
    /// <summary>
    /// The start: hosts ScoripService on the address in App.config until the process is stopped.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var address = ConfigurationManager.AppSettings["address"];
            Host(address);
            Console.WriteLine("ScoripService serves " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Host(string address)
        {
            var host = new ServiceHost(typeof(ScoripService), new Uri(address));
            host.AddServiceEndpoint(typeof(IScoripService), new WebHttpBinding(), "").Behaviors.Add(new NamedMembersBehavior());
            host.Open();
            return host;
        }
    }

    /// <summary>
    /// WebHttpBehavior whose requests are read by NamedMembersFormatter, as Mono 6.8 cannot read a
    /// Wrapped JSON body of more than one parameter; replies stay with WCF.
    /// </summary>
    public class NamedMembersBehavior : WebHttpBehavior
    {
        protected override IDispatchMessageFormatter GetRequestDispatchFormatter(OperationDescription operationDescription, ServiceEndpoint endpoint)
        {
            return new NamedMembersFormatter(operationDescription.Messages[0].Body.Parts.Select(p => p.Name).ToArray());
        }
    }

    /// <summary>
    /// Gives each member of the JSON body object to the string parameter of the same name.
    /// </summary>
    public class NamedMembersFormatter : IDispatchMessageFormatter
    {
        private readonly string[] names;

        public NamedMembersFormatter(string[] names)
        {
            this.names = names;
        }

        public void DeserializeRequest(Message message, object[] parameters)
        {
            var body = XElement.Load(message.GetReaderAtBodyContents());
            for (int i = 0; i < names.Length; i++)
                parameters[i] = (string)body.Element(names[i]);
        }

        public Message SerializeReply(MessageVersion messageVersion, object[] parameters, object result)
        {
            throw new NotSupportedException();
        }
    }
}
