/*
 * Acts as an operation behavior that hooks both the client and dispatch sides of the operation it
 * marks. Both hooks hand the formatter to one static helper. Under Mono, the helper uses
 * reflection to append the operation's known types to the formatter's private list. The other two
 * behavior hooks do nothing. On .NET, with a null formatter, or when no matching list field is
 * found, the helper leaves everything unchanged.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 让操作的 [ServiceKnownType] 已知类型确实交给序列化器（标在操作上，与 ServiceKnownType 一起用）：
    /// Mono 的 WCF 只对异步操作把 OperationDescription.KnownTypes 放进格式化器的已知类型表，
    /// 同步操作中参数为 object 的（如 InsertBWList 传入 DataTable）因此无法序列化。
    /// 在 Mono 下本特性把这些已知类型补进该操作格式化器的已知类型表，客户端与服务端同样适用；.NET 本身已支持，不做处理。
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class OperationKnownTypesAttribute : System.Attribute, IOperationBehavior
    {
        /// <summary>
        /// Evaluated once per process: the Mono.Runtime type resolves only when running on Mono.
        /// </summary>
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Needs no binding parameters, because the behavior only edits formatters.
        /// </summary>
        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
            AddKnownTypes(clientOperation.Formatter, operationDescription);
        }

        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            AddKnownTypes(dispatchOperation.Formatter, operationDescription);
        }

        public void Validate(OperationDescription operationDescription)
        {
        }

        /// <summary>
        /// Mono 的格式化器（OperationFormatter 包着 impl）在私有字段 operation_known_types 中保存已知类型，
        /// 序列化器在首次收发时才按它生成，所以此时补进去即可生效
        /// </summary>
        private static void AddKnownTypes(object formatter, OperationDescription operation)
        {
            if (!IsMono || formatter == null)
                return;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // If the formatter wraps another object in an impl field, the code works on that inner
            // object; otherwise it keeps the outer one.
            var impl = formatter.GetType().GetField("impl", flags);
            if (impl != null)
                formatter = impl.GetValue(formatter);
            // Walks up the base type chain, because GetField with NonPublic does not return
            // private fields declared on base classes.
            for (var type = formatter == null ? null : formatter.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField("operation_known_types", flags);
                // A missing field, or a value that is not a List of Type, gives null through the
                // as-cast, and the search moves on to the base type.
                var list = field == null ? null : field.GetValue(formatter) as List<Type>;
                if (list == null)
                    continue;
                // Types already in the list are skipped, so applying the behavior again adds no
                // duplicates.
                foreach (var known in operation.KnownTypes)
                    if (!list.Contains(known))
                        list.Add(known);
                // Stops at the first list found. If the chain holds none, nothing is changed.
                return;
            }
        }
    }
}
