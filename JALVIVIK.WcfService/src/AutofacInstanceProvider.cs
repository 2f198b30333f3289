/*
 * Creates service instances by calling the static resolver FuncAutofacIoc with the type captured
 * at construction. When WCF releases an instance, the provider disposes it if it implements
 * IDisposable.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace JALVIVIK.WcfService
{
    /// <summary>
    /// Provides instances of the specified service using the registered IoC resolver.
    /// </summary>
    public class AutofacInstanceProvider : IInstanceProvider
    {
        private readonly Type _serviceType;

        /// <summary>
        /// Shared by every provider. Until it is assigned, GetInstance returns null, so it must be
        /// set before the host starts dispatching.
        /// </summary>
        public static Func<Type, object> FuncAutofacIoc = null;

        public AutofacInstanceProvider(Type serviceType)
        {
            _serviceType = serviceType;
        }

        public object GetInstance(InstanceContext instanceContext, Message message)
        {
            return FuncAutofacIoc?.Invoke(_serviceType);
        }

        public object GetInstance(InstanceContext instanceContext)
        {
            return GetInstance(instanceContext, null);
        }

        public void ReleaseInstance(InstanceContext instanceContext, object instance)
        {
            var disposable = instance as IDisposable;
            if (disposable != null) disposable.Dispose();
        }
    }

}
