/*
 * Checks that constructing Component1 with a Container registers it in Container.Components, and
 * that disposing the container raises the component's Disposed event.
 */
using DevExpressLib;
using System.ComponentModel;
using System.Linq;
using Xunit;

public class Component1Tests
{
    [Fact]
    public void ContainerRegistersAndDisposesIt()
    {
        var container = new Container();
        var component = new Component1(container);
        var disposed = false;
        component.Disposed += (sender, e) => disposed = true;

        Assert.Contains(component, container.Components.Cast<IComponent>());
        container.Dispose();
        Assert.True(disposed);
    }
}
