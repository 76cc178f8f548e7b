/*
 * Builds and compiles, with System.Linq.Expressions, an ActivatorFunc that calls a given
 * constructor using arguments taken from an object array. Callers can then create instances from
 * untyped arguments without a reflection Invoke on every call.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    public static class ObjectActivator
    {
        public static ActivatorFunc GetActivator(ConstructorInfo ctorInfo)
        {
            ParameterInfo[] paramsInfo = ctorInfo.GetParameters();

            Expression[] argsExp = new Expression[paramsInfo.Length];

            // create a single param of type object[]
            ParameterExpression param = Expression.Parameter(typeof(object[]), "args");

            for (int i = 0; i < paramsInfo.Length; i++)
            {
                BinaryExpression index = Expression.ArrayIndex(param, Expression.Constant(i));
                Type paramType = paramsInfo[i].ParameterType;

                // Each args[i] is cast or unboxed to the matching parameter type; a short array or
                // a wrong argument type fails when the delegate runs, not when it is built.
                UnaryExpression paramAccessorExp = Expression.Convert(index, paramType);

                argsExp[i] = paramAccessorExp;
            }

            NewExpression newExp = Expression.New(ctorInfo, argsExp);

            LambdaExpression lambda = Expression.Lambda(typeof(ActivatorFunc), newExp, param);

            ActivatorFunc compiled = (ActivatorFunc) lambda.Compile();

            return compiled;
        }

        public static ActivatorFunc GetActivator(Type type)
        {
            // Uses the first public constructor that reflection returns; First throws
            // InvalidOperationException when the type has none.
            return GetActivator(type.GetConstructors().First());
        }
    }
}
