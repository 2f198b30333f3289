/*
 * Registers data-access, business and WCF service classes in an Autofac container by name suffix,
 * then opens one ServiceHost per service class, each with net.tcp and http endpoints named after
 * the class. On Mono, the net.tcp endpoints listen on loopback ports assigned by NetTcpRouter,
 * which forwards the public port once the hosts are open. PrepareThreadPool has to run before the
 * thread pool is first used; Dispose stops the router and closes the hosts.
 */
using Autofac;
using JALVIVIK.WcfService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace JALVIVIK.Host
{
    /// <summary>
    /// WCF服务宿主：容器注册与服务开启
    /// </summary>
    public class WcfHost : IDisposable
    {
        #region BuildContainer 创建容器
        /// <summary>
        /// 按接口注册所有数据访问层、业务层和WCF服务类
        /// </summary>
        public static IContainer BuildContainer()
        {
            var builder = new ContainerBuilder();
            builder.RegisterAssemblyTypes(typeof(Dal.AdminDal).Assembly).Where(t => t.Name.EndsWith("Dal")).AsImplementedInterfaces();
            builder.RegisterAssemblyTypes(typeof(Bll.AdminBll).Assembly).Where(t => t.Name.EndsWith("Bll")).AsImplementedInterfaces();
            // AsSelf as well as the interfaces, so resolving by the concrete service class also
            // works.
            builder.RegisterAssemblyTypes(ServiceAssembly).Where(t => t.Name.EndsWith("WcfService")).AsSelf().AsImplementedInterfaces();
            return builder.Build();
        }
        #endregion

        #region ServiceTypes 服务类
        /// <summary>
        /// WCF服务所在程序集
        /// </summary>
        public static Assembly ServiceAssembly => typeof(AdminWcfService).Assembly;

        /// <summary>
        /// 所有WCF服务类（带服务契约接口的非抽象类）
        /// </summary>
        public static IEnumerable<Type> ServiceTypes =>
            ServiceAssembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.IsPublic && ContractOf(t) != null).OrderBy(t => t.Name);

        /// <summary>
        /// 服务类的契约接口：I+类名，否则第一个带ServiceContract的接口
        /// </summary>
        public static Type ContractOf(Type serviceType)
        {
            var contracts = serviceType.GetInterfaces().Where(i => i.IsDefined(typeof(ServiceContractAttribute), false)).ToList();
            // A class AdminWcfService that implements IAdminWcfService plus other contracts gets
            // IAdminWcfService; with no name match, the first contract reflection returns is used.
            return contracts.FirstOrDefault(i => i.Name == "I" + serviceType.Name) ?? contracts.FirstOrDefault();
        }
        #endregion

        #region Open 开启服务
        /// <summary>
        /// 已开启的服务
        /// </summary>
        public List<ServiceHost> Hosts { get; } = new List<ServiceHost>();

        /// <summary>
        /// Mono 下 net.tcp 公共端口的路由（.NET 下为 null）
        /// </summary>
        private NetTcpRouter router;

        /// <summary>
        /// The runtime is detected by whether the Mono.Runtime type exists.
        /// </summary>
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// 为每个服务开启一个ServiceHost，地址为 net.tcp://ip:tcpPort/类名 和 http://ip:httpPort/类名
        /// </summary>
        public static WcfHost Open(IContainer container, string ip, int tcpPort, int httpPort, Action<string> log)
        {
            // This hook is set before any host opens, so service instances come from this
            // container.
            AutofacInstanceProvider.FuncAutofacIoc = t => container.Resolve(t);
            var wcfHost = new WcfHost();
            if (IsMono)
                wcfHost.router = new NetTcpRouter(IPAddress.Parse(ip), tcpPort);
            try
            {
                foreach (Type type in ServiceTypes)
                {
                    Type contract = ContractOf(type);
                    string tcpUrl = string.Format("net.tcp://{0}:{1}/{2}", ip, tcpPort, type.Name);
                    string httpUrl = string.Format("http://{0}:{1}/{2}", ip, httpPort, type.Name);
                    var host = new ServiceHost(type);
                    // Mono 只从特性中读取 ServiceBehaviorAttribute，这里补上容器取实例的行为
                    if (host.Description.Behaviors.Find<AutofacServiceBehaviorAttribute>() == null)
                        host.Description.Behaviors.Add(new AutofacServiceBehaviorAttribute());
                    if (wcfHost.router == null)
                        host.AddServiceEndpoint(contract, CreateTcpBinding(), tcpUrl);
                    else
                        host.AddServiceEndpoint(contract, CreateTcpBinding(), tcpUrl, new Uri(string.Format("net.tcp://127.0.0.1:{0}/{1}", wcfHost.router.Add(type.Name), type.Name)));
                    host.AddServiceEndpoint(contract, CreateHttpBinding(), httpUrl);
                    host.Open();
                    wcfHost.Hosts.Add(host);
                    log?.Invoke(tcpUrl + " | " + httpUrl);
                }
                if (wcfHost.router != null)
                {
                    // 等每个分发器（net.tcp、http 各一个）都占到等待线程后再开放公共端口，否则调用排在这些等待之后
                    WaitForPoolThreads(wcfHost.Hosts.Count * 2, TimeSpan.FromSeconds(90));
                    wcfHost.router.Start();
                }
            }
            catch
            {
                // Closes the hosts opened so far before rethrowing.
                wcfHost.Dispose();
                throw;
            }
            return wcfHost;
        }

        #region ThreadPool 线程池
        /// <summary>
        /// Mono 的每个通道分发器和每个会话都占用一个线程池线程阻塞等待，线程池却每秒只加约两个线程（SetMinThreads 无效），
        /// 首批调用要排队一两分钟。须在线程池首次使用前（Main 开头）由环境变量放宽线程池下限（每核至多 50）
        /// </summary>
        public static void PrepareThreadPool()
        {
            // A value already set in the environment is left unchanged.
            if (IsMono && string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MONO_THREADS_PER_CPU")))
                Environment.SetEnvironmentVariable("MONO_THREADS_PER_CPU", "50");
        }

        /// <summary>
        /// 等待线程池中工作的线程不少于 count 个且一秒内不再增加（超时则不再等）
        /// </summary>
        private static void WaitForPoolThreads(int count, TimeSpan timeout)
        {
            DateTime end = DateTime.Now + timeout;
            int last = -1, stable = 0;
            // busy is max minus available. stable counts samples 200 ms apart that reach count
            // without change, so five of them means about a second. With count 10, samples 8, 10,
            // 10, 10, 10, 10, 10 end the wait on the seventh.
            while (DateTime.Now < end && stable < 5)
            {
                Thread.Sleep(200);
                ThreadPool.GetMaxThreads(out int max, out _);
                ThreadPool.GetAvailableThreads(out int available, out _);
                int busy = max - available;
                stable = busy >= count && busy == last ? stable + 1 : 0;
                last = busy;
            }
        }
        #endregion

        /// <summary>
        /// 关闭所有服务
        /// </summary>
        public void Dispose()
        {
            router?.Stop();
            foreach (var host in Hosts)
            {
                // Close can throw on a faulted host; Abort then tears it down without waiting.
                try { host.Close(); } catch { host.Abort(); }
            }
        }
        #endregion

        #region Binding 绑定
        /// <summary>
        /// net.tcp绑定：无安全，配额最大（DataTable传输）
        /// </summary>
        public static NetTcpBinding CreateTcpBinding()
        {
            // No transport security, maximum size and reader quotas, and ten-minute send and
            // receive timeouts.
            var binding = new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10)
            };
            return binding;
        }

        /// <summary>
        /// http绑定：配额最大（DataTable传输）
        /// </summary>
        public static BasicHttpBinding CreateHttpBinding()
        {
            // The same maximum quotas and ten-minute timeouts as the net.tcp binding, over plain
            // BasicHttpBinding.
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10)
            };
            return binding;
        }
        #endregion
    }
}
