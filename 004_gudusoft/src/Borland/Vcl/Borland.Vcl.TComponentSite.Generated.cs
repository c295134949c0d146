/*
 * Provides a component site that also serves as a component container, wiring .NET ISite and
 * IContainer onto existing component helpers. Each explicit interface member forwards to a
 * protected internal method of the same role, and that method reads or writes the fields a, b, c,
 * e and j. Add and Remove hand the work to TComponentHelper, while Components copies e into a
 * fresh collection. The remaining public and static members are class-reference style calls that
 * all delegate to TObjectHelper. The nested class creates sites, and the static constructors force
 * dependent class constructors to run first.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
namespace Borland.Vcl
{
  [Borland.Delphi.TUnitName("Borland.Vcl.Classes")]
  internal partial class TComponentSite : System.ComponentModel.ISite, System.ComponentModel.IContainer
  {
    internal System.ComponentModel.IContainer get_Container()
    {
      System.ComponentModel.IContainer __result;
      // The type test also fails when Site is null, so a missing or non-container site yields null
      // rather than an invalid cast.
      if (j != null && j.Site is System.ComponentModel.IContainer)
        __result= (System.ComponentModel.IContainer) j.Site;
      else
        __result= null;
      return __result;
    }

    /// <summary>
    /// The body is empty, so disposing through IDisposable releases nothing here.
    /// </summary>
    protected internal void Dispose()
    {
    }

    void System.IDisposable.Dispose()
    {
      Dispose();
    }

    protected internal System.ComponentModel.IComponent get_Component()
    {
      // The result is whatever b holds, with no check or copy.
      System.ComponentModel.IComponent __result= b;
      return __result;
    }

    protected internal bool get_DesignMode()
    {
      bool __result= a;
      return __result;
    }

    protected internal string get_Name()
    {
      string __result= c;
      return __result;
    }

    protected internal void set_Name(string Value)
    {
      // Only c changes; the name is not passed on to any other object.
      c= Value;
    }

    System.ComponentModel.IContainer System.ComponentModel.ISite.Container
    {
      get { return get_Container(); }
    }

    System.ComponentModel.IComponent System.ComponentModel.ISite.Component
    {
      get { return get_Component(); }
    }

    bool System.ComponentModel.ISite.DesignMode
    {
      get { return get_DesignMode(); }
    }

    string System.ComponentModel.ISite.Name
    {
      get { return get_Name(); }
      set { set_Name(value); }
    }

    protected internal object GetService(System.Type serviceType)
    {
      // The result is always null, whatever serviceType asks for, so no service is resolved
      // through this site.
      object __result= null;
      return __result;
    }

    object System.IServiceProvider.GetService(System.Type serviceType)
    {
      return GetService(serviceType);
    }

    protected internal void Add(System.ComponentModel.IComponent Component)
    {
      // Both arguments go through an as-cast, so an IComponent that is not a Component reaches
      // InsertComponent as null.
      TComponentHelper.InsertComponent(b as System.ComponentModel.Component, Component as System.ComponentModel.Component);
    }

    void System.ComponentModel.IContainer.Add(System.ComponentModel.IComponent Component)
    {
      Add(Component);
    }

    protected internal void Add(System.ComponentModel.IComponent Component, string Name)
    {
      // The name is applied to the component before Add runs, so it is already set when insertion
      // happens.
      System.ComponentModel.Component LComponent= Component as System.ComponentModel.Component;
      (Borland.Delphi.Units.System.dll(LComponent, typeof(TComponentHelper)) as alt).set_Name(Name);
      Add(Component);
    }

    void System.ComponentModel.IContainer.Add(System.ComponentModel.IComponent Component, string Name)
    {
      Add(Component, Name);
    }

    protected internal void Remove(System.ComponentModel.IComponent Component)
    {
      TComponentHelper.RemoveComponent(b as System.ComponentModel.Component, Component as System.ComponentModel.Component);
    }

    void System.ComponentModel.IContainer.Remove(System.ComponentModel.IComponent Component)
    {
      Remove(Component);
    }

    System.ComponentModel.ComponentCollection System.ComponentModel.IContainer.Components
    {
      get
      {
        // The result is a snapshot: later changes to e do not show up in a collection already
        // returned.
        int count= e.Count;
        // A negative count is clamped to an empty array, and the loop then copies nothing. For
        // example, a count of 3 copies e[0], e[1] and e[2], and any element that is not an
        // IComponent throws InvalidCastException.
        System.ComponentModel.IComponent[] components= new System.ComponentModel.IComponent[count < 0 ? 0 : count];
        for (int i= 0; i < count; i++)
          components[i]= (System.ComponentModel.IComponent) e[i];
        return new System.ComponentModel.ComponentCollection(components);
      }
    }

    public void Free()
    {
      TObjectHelper.Free(this);
    }

    [return: TAliasType(typeof(aln))]
    public aln ClassType()
    {
      return TObjectHelper.ClassType(this);
    }

    [TMethod(4U)]
    public static string ClassName(TComponentSiteClass Self)
    {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(4U)]
    public static bool ClassNameIs(TComponentSiteClass Self, [System.Runtime.InteropServices.In]  string Name)
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(4U)]
    [return: TAliasType(typeof(aln))]
    public static aln ClassParent(TComponentSiteClass Self)
    {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(4U)]
    public static System.Type ClassInfo(TComponentSiteClass Self)
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(4U)]
    public static bool InheritsFrom(TComponentSiteClass Self, aln AClass)
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(4U)]
    public static System.Reflection.MemberInfo MethodAddress(TComponentSiteClass Self, [System.Runtime.InteropServices.In]  string AName)
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(4U)]
    public static string MethodName(TComponentSiteClass Self, System.Reflection.MemberInfo ACode)
    {
      return TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress([System.Runtime.InteropServices.In]  string AName)
    {
      return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref object Message)
    {
      TObjectHelper.Dispatch(this, ref Message);
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CLSCompliant(false)]
    public class TComponentSiteClass : aln
    {
      public TComponentSiteClass():
        base()
      {
        // The class reference records TComponentSite's type handle, which ties it to the instance
        // type it describes.
        this.FInstanceTypeHandle= typeof(TComponentSite).TypeHandle;
      }

      public virtual object CreateInstance(System.ComponentModel.Component AInstance, System.ComponentModel.Component AOwner)
      {
        // Both arguments go to the constructor in the same order, and the new site is returned as
        // object.
        object __result= new TComponentSite(AInstance, AOwner);
        return __result;
      }

      static TComponentSiteClass()
      {
        // fdi gets a single class-reference instance, and then TComponentSite's own static
        // constructor is forced to run.
        fdi= new TComponentSiteClass();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TComponentSite).TypeHandle);
      }
    }

    static TComponentSite()
    {
      // The Classes unit's class constructor runs before any use of this type, so that unit's
      // initialization comes first.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
    }
  }
}
