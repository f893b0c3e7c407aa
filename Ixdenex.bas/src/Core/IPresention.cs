namespace Ixdenex.bas.Core
{
    /// <summary>A presenter of a model of type T.</summary>
    public interface IPresention<T>
    {
    }

    /// <summary>A view that shows a model of type T.</summary>
    public interface IView<T>
    {
        T Model { get; }

        void BindingData(T model);
    }
}
