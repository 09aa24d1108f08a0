/*
 * Checks by reflection that each of nine controls is wired for COM interop. Its [CoClass] must
 * name obreMex.<name>Class, and that class must map _<name> onto methods with the same DispIds.
 * [ComSourceInterfaces] must list exactly obreMex.__<name>. __<name>_Event must point back at that
 * source and at a provider that implements it.
 */
namespace obreMex.Tests
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class CoclassTests
    {
        [Fact]
        public void EachControlNamesItsClassDispIdsSourceAndEventProvider()
        {
            Type[] controls =
            {
                typeof(scnBox), typeof(scnInfoBox), typeof(scnSwitch), typeof(scnZoomBox), typeof(ScrollBox),
                typeof(SchOptionToolBar), typeof(Matrix), typeof(URLLink), typeof(TimerPicture)
            };
            foreach (Type control in controls)
            {
                Assembly assembly = control.Assembly;
                Type coclass = control.GetCustomAttribute<CoClassAttribute>().CoClass;
                Assert.Equal("obreMex." + control.Name + "Class", coclass.FullName);

                InterfaceMapping map = coclass.GetInterfaceMap(assembly.GetType("obreMex._" + control.Name, true));
                Assert.NotEmpty(map.InterfaceMethods);
                for (int i = 0; i < map.InterfaceMethods.Length; i++)
                {
                    // The ?. turns a class method that has no [DispId] into null, which never
                    // equals the interface's int, so the assertion fails and names that method.
                    Assert.True(
                        map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>().Value == map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>()?.Value,
                        coclass.Name + "." + map.TargetMethods[i].Name);
                }

                Type source = assembly.GetType("obreMex.__" + control.Name, true);
                string sources = coclass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value;
                // Source names are separated by NUL characters; RemoveEmptyEntries drops empty
                // pieces, such as the one after a trailing separator.
                Assert.Equal(new[] { source.FullName }, sources.Split('\0', StringSplitOptions.RemoveEmptyEntries));

                Type events = assembly.GetType("obreMex.__" + control.Name + "_Event", true);
                ComEventInterfaceAttribute eventInterface = events.GetCustomAttribute<ComEventInterfaceAttribute>();
                Assert.Equal(source, eventInterface.SourceInterface);
                Assert.True(events.IsAssignableFrom(eventInterface.EventProvider), events.Name);
            }
        }
    }
}
