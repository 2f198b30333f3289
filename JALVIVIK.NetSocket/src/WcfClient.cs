/*
 * Builds and caches WCF client proxies keyed by service contract, all under one lock. Initialize
 * scans the assembly of a sample proxy class and records, for each concrete ICommunicationObject
 * class, which interfaces from the contract's assembly it implements. Create looks up that class,
 * constructs it with the current binding and an endpoint of Url plus the contract name without its
 * leading I, and reuses it until it faults or closes. SetWcf swaps the binding, and possibly Url,
 * and discards every cached proxy, so Initialize must run before Create and proxies are rebuilt
 * after each SetWcf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace JALVIVIK.NetSocket
{
    /// <summary>
    /// WCF客户端代理工厂：按服务契约创建代理（地址 = 服务地址 + 服务名）
    /// </summary>
    public class WcfClient
    {
        /// <summary>
        /// Guards proxyTypes, proxies, binding and Url together, so Create never builds a proxy
        /// from a half-updated Url and binding.
        /// </summary>
        private readonly object synObj = new object();

        /// <summary>
        /// 契约 → 代理类型
        /// </summary>
        private readonly Dictionary<Type, Type> proxyTypes = new Dictionary<Type, Type>();

        /// <summary>
        /// 契约 → 已创建的代理（断开或出错后重建）
        /// </summary>
        private readonly Dictionary<Type, ICommunicationObject> proxies = new Dictionary<Type, ICommunicationObject>();

        /// <summary>
        /// Shared by each proxy Create builds; only SetWcf replaces it, and it clears the cache at
        /// the same time so no proxy keeps the old binding.
        /// </summary>
        private Binding binding;

        /// <summary>
        /// 服务地址，如 net.tcp://127.0.0.1:5020/
        /// </summary>
        public string Url { get; private set; }

        public WcfClient(string url)
        {
            Url = url.EndsWith("/") ? url : url + "/";
            // Chosen from the url's prefix: http or https gives BasicHttpBinding, anything else
            // NetTcpBinding.
            binding = CreateBinding(Url);
        }

        /// <summary>
        /// 登记代理程序集：proxyType 所在程序集中每个实现服务契约的代理类
        /// </summary>
        /// <param name="proxyType">任一代理类，如 AdminWcfClient</param>
        /// <param name="contractType">该代理的契约，如 IAdminWcfService</param>
        public void Initialize(Type proxyType, Type contractType)
        {
            if (!contractType.IsAssignableFrom(proxyType))
                throw new ArgumentException($"{proxyType.Name} 未实现 {contractType.Name}");
            lock (synObj)
            {
                // Only concrete classes implementing ICommunicationObject are candidates, which
                // the cast in Create relies on.
                foreach (Type type in proxyType.Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && typeof(ICommunicationObject).IsAssignableFrom(t)))
                {
                    // Every interface of a candidate declared in the contract's assembly is
                    // registered, not only contractType, so one call covers all contracts of that
                    // assembly.
                    foreach (Type contract in type.GetInterfaces().Where(i => i.Assembly == contractType.Assembly))
                    {
                        // The first registration wins: a contract already mapped by this or an
                        // earlier call keeps its class, so repeated Initialize calls are harmless.
                        if (!proxyTypes.ContainsKey(contract)) proxyTypes.Add(contract, type);
                    }
                }
            }
        }

        /// <summary>
        /// 取得契约的代理，地址为 Url + 服务名（契约名去掉前缀 I）
        /// </summary>
        public object Create(Type contract)
        {
            lock (synObj)
            {
                // A cached proxy is reused while Created, Opening or Opened; a Faulted, Closing or
                // Closed one falls through and is replaced.
                if (proxies.TryGetValue(contract, out ICommunicationObject proxy)
                    && proxy.State != CommunicationState.Faulted && proxy.State != CommunicationState.Closed && proxy.State != CommunicationState.Closing)
                {
                    return proxy;
                }
                // proxy is the stale cached entry here (TryGetValue leaves it null when the
                // contract was never created), aborted before its slot is overwritten.
                if (proxy != null) Abort(proxy);
                if (!proxyTypes.TryGetValue(contract, out Type proxyType))
                    throw new InvalidOperationException($"未找到服务契约 {contract.FullName} 的代理类");
                string serviceName = contract.Name.StartsWith("I") ? contract.Name.Substring(1) : contract.Name;
                // The proxy class needs a public constructor taking (Binding, EndpointAddress), as
                // ClientBase-derived classes have; otherwise Activator throws
                // MissingMethodException.
                proxy = (ICommunicationObject)Activator.CreateInstance(proxyType, binding, new EndpointAddress(Url + serviceName));
                proxies[contract] = proxy;
                return proxy;
            }
        }

        /// <summary>
        /// 更换绑定：参数为协议名（net.tcp / http）或新的服务地址；之后创建的代理使用新绑定
        /// </summary>
        public void SetWcf(string value)
        {
            lock (synObj)
            {
                // A value containing :// is a full address and replaces Url; a bare scheme such as
                // http or net.tcp only changes the binding and keeps Url.
                if (value.Contains("://"))
                {
                    Url = value.EndsWith("/") ? value : value + "/";
                }
                binding = CreateBinding(value);
                // Dropping every cached proxy forces the next Create to rebuild with the new
                // binding and Url.
                foreach (var proxy in proxies.Values) Abort(proxy);
                proxies.Clear();
            }
        }

        /// <summary>
        /// 丢弃代理：Mono 在 Abort 时才建立未用过的通道，地址不通时会抛出连接异常，丢弃时忽略
        /// </summary>
        private static void Abort(ICommunicationObject proxy)
        {
            // Exceptions from Abort are swallowed so discarding one proxy never stops Create or
            // SetWcf partway.
            try { proxy.Abort(); }
            catch (Exception) { }
        }

        /// <summary>
        /// http 开头用 BasicHttpBinding，否则 NetTcpBinding（无安全）；消息与读取配额取最大值
        /// </summary>
        private static Binding CreateBinding(string scheme)
        {
            // Ten-minute send and receive timeouts apply to both binding kinds.
            TimeSpan timeout = TimeSpan.FromMinutes(10);
            // The comparison ignores case, so HTTP and https both pick BasicHttpBinding; net.tcp
            // and anything else fall through to NetTcpBinding.
            if (scheme.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                // Message size, buffer and reader quotas are raised to their maxima so large
                // replies are not rejected for size; security mode None applies no transport or
                // message security.
                return new BasicHttpBinding(BasicHttpSecurityMode.None)
                {
                    MaxReceivedMessageSize = int.MaxValue,
                    MaxBufferSize = int.MaxValue,
                    MaxBufferPoolSize = int.MaxValue,
                    ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                    SendTimeout = timeout,
                    ReceiveTimeout = timeout
                };
            }
            return new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                SendTimeout = timeout,
                ReceiveTimeout = timeout
            };
        }
    }
}
