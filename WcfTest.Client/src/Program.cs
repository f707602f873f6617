/*
 * Waits for Enter, builds a WCF channel for IPersonSvc from the configured endpoint, adds a custom
 * behavior, prints GetValue's result, then closes the factory and waits again.
 */
using System;
using WcfTest.Service;

namespace WcfTest.Client
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.ReadLine();

            //调用服务
            System.ServiceModel.ChannelFactory<IPersonSvc> channelFactory = new System.ServiceModel.ChannelFactory<IPersonSvc>("*");
            // Must come before CreateChannel, which opens the factory and freezes its endpoint.
            channelFactory.Endpoint.EndpointBehaviors.Add(new WcfTest.Extends.ChesEndpointBehavior());

            IPersonSvc client = channelFactory.CreateChannel();
            int val = 0;

            try
            {
                val = client.GetValue();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            // If the call failed, val is still 0, so 0 prints after the error message.
            System.Console.WriteLine(val);
            channelFactory.Close();
            Console.ReadLine();
        }
    }
}
