/*
 * Self-hosts PersonSvc with WCF, adding a ChesEndpointBehavior to every endpoint in its
 * description, then opens the host and waits on console input.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using WcfTest.Extends;

namespace WcfTest.Service.Host
{
    class Program
    {
        static void Main(string[] args)
        {
            #region 调用扩展
            ServiceHost wcfService = new ServiceHost(typeof(PersonSvc));
            // Behaviors must be added before Open, because WCF builds the runtime from the
            // description when the host opens.
            foreach (ServiceEndpoint endpoint in wcfService.Description.Endpoints)
            {
                endpoint.EndpointBehaviors.Add(new ChesEndpointBehavior());
            }
            wcfService.Open();
            
            #endregion
            Console.WriteLine("服务已启动");
            // Keeps the process and host alive until input arrives; the host is never closed
            // explicitly.
            Console.Read();
        }
    }
}
