// Stand-in for the host's automation object: the DTE2 that Visual Studio or SQL Server
// Management Studio hands an add-in. It answers Name and Version with the values it was made with.
using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using EnvDTE80;

namespace Stubs
{
    internal class HostDte : RealProxy
    {
        private readonly string name, version;

        private HostDte(string name, string version) : base(typeof(DTE2))
        {
            this.name = name;
            this.version = version;
        }

        public static DTE2 Create(string name, string version)
        {
            return (DTE2)new HostDte(name, version).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            switch (call.MethodName)
            {
                case "get_Name": return new ReturnMessage(name, null, 0, call.LogicalCallContext, call);
                case "get_Version": return new ReturnMessage(version, null, 0, call.LogicalCallContext, call);
                default: return new ReturnMessage(new NotSupportedException(call.MethodName), call);
            }
        }
    }
}
