namespace TellaLin.Enums.MobileSync
{
    /// <summary>
    /// Binding state of the mobile device for the export of time entries.
    /// </summary>
    public enum BindingState
    {
        //Mobile device has not been registered yet, never been bound to any account.
        NotRegistered = 0,
        //Mobile device has been registered but no activation code has been requested yet.
        Registered = 1,
        //Activation code has been requested but the different email address has not been confirmed.
        WaitingForConfirmation = 2,
        //Everything is in place, the mobile can be used to export time entries.
        BoundToDevice = 3,
        // The cloud sync names: a registered device is free to bind, and Bound is the bound
        // state the cloud reports as BoundToDevice.
        Bindable = Registered,
        Unbindable = 5,
        Bound = BoundToDevice
    }
}
