using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Lantedex.Twitter
{
    /// <summary>
    /// Like AttributeService, but builds delegates that run a constructor on storage passed by
    /// reference, rather than allocating a new object.
    /// </summary>
    internal sealed class CurrentStateHelper
    {
        /// <summary>
        /// The type check always passes, so the module handle is always set.
        /// </summary>
        static CurrentStateHelper()
        {
            if (Type.GetTypeFromHandle(AttributeManager.MulticastDelegateTypeHandle()) != null)
            {
                // Tokens are resolved only against the first module of the executing assembly.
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
        /// Fills the static non-public fields of the delegate type with void delegates whose first
        /// argument is a reference to the instance to initialise.
        /// </summary>
        public static void QuoteChild(int typeToken, int methodToken, int declaringTypeToken)
        {
            try
            {
                Type delegateType = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(typeToken));
                // The value 16777215 means no declaring type is given for resolving the method.
                object obj = declaringTypeToken == 16777215
                    ? MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken))
                    : MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken), moduleHandle.ResolveTypeHandle(declaringTypeToken));
                // The method token must name a constructor, or the cast throws.
                ConstructorInfo constructor = ActivityDictionary.ToConstructorInfo(obj);
                foreach (FieldInfo fieldInfo in delegateType.GetFields(BindingFlags.Static|BindingFlags.NonPublic|BindingFlags.GetField))
                {
                    try
                    {
                        var parameters = constructor.GetParameters();
                        // One extra slot holds the instance reference; for example, ctor(int,
                        // string) gives 3 parameters: ref T, int, string.
                        int parameterCount = (int) AttributeStack.Length(parameters) + 1;
                        Type[] parameterTypes = OutlineType.NewArray(parameterCount);
                        // Passed by reference so that Call can initialise the caller's storage in
                        // place, as value-type constructors require.
                        parameterTypes[0] = constructor.DeclaringType.MakeByRefType();
                        // Constructor parameters shift one place to the right after the instance
                        // slot.
                        for (int i = 1; i < parameterCount; i++)
                        {
                            parameterTypes[i] = parameters[i - 1].ParameterType;
                        }

                        // The return type is null because calling a constructor on existing
                        // storage yields no value.
                        DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, null, parameterTypes, delegateType, true);
                        ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                        // Argument 0, the instance reference, is always present because
                        // parameterCount is at least 1.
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

                        // Ldarg_S is limited to 255 arguments, including the instance slot.
                        if (parameterCount > 4)
                        {
                            for (int j = 4; j < parameterCount; j += 1)
                            {
                                iLGenerator.Emit(OpCodes.Ldarg_S, (byte) j);
                            }
                        }

                        // Call rather than Newobj runs the constructor on the referenced storage
                        // without allocating.
                        iLGenerator.Emit(OpCodes.Call, constructor);
                        iLGenerator.Emit(OpCodes.Ret);
                        Delegate proxy = dynamicMethod.CreateDelegate(delegateType);
                        // Failures for a single field are swallowed, so that field stays null.
                        fieldInfo.SetValue(null, proxy);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack when a token fails to resolve.
                throw;
            }
        }
    }
}
