using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Lantedex.Twitter
{
    /// <summary>
    /// Builds delegates that construct objects, and stores them in static fields of a delegate type
    /// named by a metadata token.
    /// </summary>
    internal sealed class AttributeService
    {
        /// <summary>
        /// The type check always passes, so the module handle is always set before any token is
        /// resolved.
        /// </summary>
        static AttributeService()
        {
            if (Type.GetTypeFromHandle(AttributeManager.MulticastDelegateTypeHandle()) != null)
            {
                // Every token passed to QuoteChild is resolved against this first module of the
                // executing assembly.
                moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        private static readonly ModuleHandle moduleHandle;
        private static readonly int nextMac;
        private static readonly int syncObjectHandle;
        private static readonly int BlueprintList;
        private static readonly int typeInitialized;
        private static readonly int SSDPCount;
        private static readonly int reason;
        private static readonly int currentQuery;
        private static readonly int snifferCache;
        private static readonly int rootNDIS;
        private static readonly int LatitudeAvailable;
        private static readonly int AttributeList;
        private static readonly int SplashScreenInstance;
        private static readonly int IBSSCollection;
        private static readonly int currentPacket;
        private static readonly int lastLog;
        private static readonly int previousScans;
        private static readonly int KeyHeader;
        private static readonly int AESHeader;
        private static readonly int variableCount;
        private static readonly int UndefinedActiveEnabled;
        /// <summary>
        /// Resolves the delegate type and constructor from tokens, then fills every static
        /// non-public field of that delegate type with a delegate that calls the constructor.
        /// </summary>
        public static void QuoteChild(int typeToken, int methodToken, int declaringTypeToken)
        {
            try
            {
                Type delegateType = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(typeToken));
                // The value 16777215 selects the lookup without a declaring type; any other value
                // is resolved as the declaring type for generic context.
                object obj = declaringTypeToken == 16777215
                    ? MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken))
                    : MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken), moduleHandle.ResolveTypeHandle(declaringTypeToken));
                // Throws InvalidCastException if the method token names a method rather than a
                // constructor.
                ConstructorInfo constructor = ActivityDictionary.ToConstructorInfo(obj);
                // Every matching field receives an equivalent delegate, so a delegate type with
                // two fields gets two delegates.
                foreach (FieldInfo fieldInfo in delegateType.GetFields(BindingFlags.Static|BindingFlags.NonPublic|BindingFlags.GetField))
                {
                    try
                    {
                        // The dynamic method's parameters match the constructor's exactly, so the
                        // delegate signature must match them too, or CreateDelegate throws.
                        var parameters = constructor.GetParameters();
                        int parameterCount = (int) AttributeStack.Length(parameters);
                        Type[] parameterTypes = OutlineType.NewArray(parameterCount);
                        for (int i = 0; i < parameterCount; i++)
                        {
                            parameterTypes[i] = parameters[i].ParameterType;
                        }

                        // Returns the constructed type, and is owned by the delegate type so it
                        // can reach non-public constructors with visibility checks skipped.
                        DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, constructor.DeclaringType, parameterTypes, delegateType, true);
                        ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                        // The short opcodes cover arguments 0 to 3; each argument is pushed in
                        // order, so the stack matches the constructor's parameter order.
                        if (parameterCount > 0)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_0);
                        }

                        if (parameterCount > 1)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_1);
                        }

                        if (parameterCount > 2)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_2);
                        }

                        if (parameterCount > 3)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_3);
                        }

                        // Ldarg_S takes a byte operand, so this only works for up to 255
                        // parameters.
                        if (parameterCount > 4)
                        {
                            for (int j = 4; j < parameterCount; j += 1)
                            {
                                iLGenerator.Emit(OpCodes.Ldarg_S, (byte) j);
                            }
                        }

                        // Newobj consumes every pushed argument and leaves the new instance for
                        // Ret.
                        iLGenerator.Emit(OpCodes.Newobj, constructor);
                        iLGenerator.Emit(OpCodes.Ret);
                        Delegate proxy = dynamicMethod.CreateDelegate(delegateType);
                        // A null target sets the static field; a failure for one field is ignored
                        // and the loop moves on to the next.
                        fieldInfo.SetValue(null, proxy);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack, so a bad type or method token reaches the
                // caller.
                throw;
            }
        }
    }
}
