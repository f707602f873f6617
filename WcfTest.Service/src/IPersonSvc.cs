/*
 * Service contract exposing one operation that returns an integer.
 */
using System.ServiceModel;

namespace WcfTest.Service
{
    [ServiceContract]
    public interface IPersonSvc
    {
        [OperationContract]
        int GetValue();
    }
}
