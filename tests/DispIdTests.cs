namespace SuperGridViewLib.Tests
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class DispIdTests
    {
        /// <summary>
        /// The class forwards each grid call by its DispId, so a DispId that differs from the
        /// interface's sends the call to another native method.
        /// </summary>
        [Fact]
        public void EveryGridCallHasTheInterfacesDispIdOnTheClass()
        {
            MethodInfo[] methods = typeof(_DSuperGridView).GetMethods();
            foreach (MethodInfo method in methods)
            {
                Type[] parameters = Array.ConvertAll(method.GetParameters(), p => p.ParameterType);
                MethodInfo onClass = typeof(SuperGridViewClass).GetMethod(method.Name, parameters);
                Assert.NotNull(onClass);
                Assert.True(
                    method.GetCustomAttribute<DispIdAttribute>().Value == onClass.GetCustomAttribute<DispIdAttribute>().Value,
                    method.Name);
            }
        }
    }
}
