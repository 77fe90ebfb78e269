namespace EasyLock
{
    /// <summary>
    /// Why ActivationForm is shown: the first activation at start, or extending a licence from the
    /// program's licence button.
    /// </summary>
    public enum ActivationType
    {
        Activation,
        Extension
    }
}
