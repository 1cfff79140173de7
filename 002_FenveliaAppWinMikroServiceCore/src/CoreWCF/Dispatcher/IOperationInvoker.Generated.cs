/*
 * Adapts the CoreWCF dispatcher to the FirmboxSoap service. Each sealed class binds one service
 * method to the IOperationInvoker contract and registers one instance of itself under a text key
 * naming that method and its request type. At dispatch time the input array comes from
 * AllocateInputs, with the request expected in slot zero. InvokeAsync then receives the service
 * object, casts both it and the request, calls the method, and returns the result with an empty
 * output array. Plain variants call the blocking method and wrap its value in an already-completed
 * ValueTask, while Async variants await the service's asynchronous method. No class has fields, so
 * a registered instance carries no state between overlapping calls.
 */
namespace CoreWCF.Dispatcher;

using System;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Firmbox;

/// <summary>
/// Wraps the blocking sendDespatchResponse call. InvokeAsync here is not an async method, so an
/// exception thrown by the service escapes InvokeAsync directly instead of being stored in the
/// returned ValueTask.
/// </summary>
internal sealed class SendDespatchResponseInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    /// <summary>
    /// Expects instance to be a FirmboxSoap and inputs to have at least one element. Any other
    /// instance type throws InvalidCastException, and an empty array throws
    /// IndexOutOfRangeException, before the service runs.
    /// </summary>
    public ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        // A null slot becomes default(sendDespatchResponseRequest) instead of being cast. This
        // keeps null away from an unboxing conversion, which would throw if the request type were
        // a value type. For a reference type both paths give null, so the service then receives a
        // null request.
        var param0 = inputs[0] == null ? default(sendDespatchResponseRequest) : (sendDespatchResponseRequest)inputs[0];
        var invokeValue = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).sendDespatchResponse(param0);
        var outputs = AllocateOutputs();
        // The tuple is wrapped directly in a ValueTask rather than a Task, so the synchronous path
        // allocates no task object. invokeValue is stored as object in the tuple.
        return new ValueTask<(object returnValue, object[] outputs)>((invokeValue, outputs));
    }
    /// <summary>
    /// One slot, because the operation takes exactly one request parameter, the one read back at
    /// inputs[0].
    /// </summary>
    public object[] AllocateInputs() => new object[1];
    /// <summary>
    /// Array.Empty returns one shared zero-length array, so no allocation happens per call. Sharing
    /// it works only because nothing writes into it.
    /// </summary>
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        // The key spells out the namespace-qualified FirmboxSoap, the method and its parameter
        // type. It has to match the lookup key for this operation character for character, so
        // renaming sendDespatchResponse or its request type means editing this string too.
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.sendDespatchResponse(Fenvelia.App.Win.MikroService.Core.Firmbox.sendDespatchResponseRequest)", new SendDespatchResponseInvoker());
    }
}

/// <summary>
/// Awaiting counterpart of the invoker above. Faults from sendDespatchResponseAsync come back
/// through the returned ValueTask rather than being thrown from InvokeAsync directly.
/// </summary>
internal sealed class SendDespatchResponseAsyncInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public async ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(sendDespatchResponseRequest) : (sendDespatchResponseRequest)inputs[0];
        // The awaited value, not the task, becomes returnValue, so InvokeAsync completes only when
        // the service call does.
        var invokeValue = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).sendDespatchResponseAsync(param0);
        var outputs = AllocateOutputs();
        // Inside an async method the tuple is returned as-is, and the compiler builds the
        // ValueTask around it.
        return (invokeValue, outputs);
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        // The key ends in the Async method name and so differs from the blocking variant's key,
        // which lets both invokers of this pair be registered side by side.
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.sendDespatchResponseAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.sendDespatchResponseRequest)", new SendDespatchResponseAsyncInvoker());
    }
}

/// <summary>
/// Same blocking shape for despatchReceiptAdviceOperation. The class name drops the Operation
/// suffix but the called method and the key keep it, so trace this invoker by the method name.
/// </summary>
internal sealed class DespatchReceiptAdviceInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        // Slot zero has to hold a despatchReceiptAdviceOperationRequest or null. Any other object
        // makes the cast throw InvalidCastException before the service is called.
        var param0 = inputs[0] == null ? default(despatchReceiptAdviceOperationRequest) : (despatchReceiptAdviceOperationRequest)inputs[0];
        var invokeValue = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).despatchReceiptAdviceOperation(param0);
        var outputs = AllocateOutputs();
        return new ValueTask<(object returnValue, object[] outputs)>((invokeValue, outputs));
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        // The key uses despatchReceiptAdviceOperation, matching the method actually invoked rather
        // than the class name.
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.despatchReceiptAdviceOperation(Fenvelia.App.Win.MikroService.Core.Firmbox.despatchReceiptAdviceOperationRequest)", new DespatchReceiptAdviceInvoker());
    }
}

/// <summary>
/// Awaiting variant of the previous invoker. Apart from the method name and key it behaves
/// identically, yet nothing ties the two together, so an edit to the casting or output handling in
/// one does not carry over to the other.
/// </summary>
internal sealed class DespatchReceiptAdviceAsyncInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public async ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(despatchReceiptAdviceOperationRequest) : (despatchReceiptAdviceOperationRequest)inputs[0];
        // If the service's task never completes, this invocation never completes either, because
        // nothing here imposes a timeout.
        var invokeValue = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).despatchReceiptAdviceOperationAsync(param0);
        var outputs = AllocateOutputs();
        return (invokeValue, outputs);
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.despatchReceiptAdviceOperationAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.despatchReceiptAdviceOperationRequest)", new DespatchReceiptAdviceAsyncInvoker());
    }
}

/// <summary>
/// Blocking invoker for getDespatchAdvice, whose request type carries the suffix 1 in both the cast
/// and the registration key.
/// </summary>
internal sealed class GetDespatchAdviceInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        // With a null slot the service receives default(getDespatchAdviceRequest1). This invoker
        // performs no null check beyond choosing that default.
        var param0 = inputs[0] == null ? default(getDespatchAdviceRequest1) : (getDespatchAdviceRequest1)inputs[0];
        var invokeValue = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getDespatchAdvice(param0);
        var outputs = AllocateOutputs();
        return new ValueTask<(object returnValue, object[] outputs)>((invokeValue, outputs));
    }
    /// <summary>
    /// The single slot filled by the dispatcher is the only input read. Extra elements, if any were
    /// present, would be ignored.
    /// </summary>
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        // Type names in the key are written in full without the global:: prefix that the code uses
        // for the cast.
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getDespatchAdvice(Fenvelia.App.Win.MikroService.Core.Firmbox.getDespatchAdviceRequest1)", new GetDespatchAdviceInvoker());
    }
}

/// <summary>
/// Awaiting variant for getDespatchAdviceAsync. It takes the same getDespatchAdviceRequest1 type as
/// the blocking variant.
/// </summary>
internal sealed class GetDespatchAdviceAsyncInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public async ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getDespatchAdviceRequest1) : (getDespatchAdviceRequest1)inputs[0];
        var invokeValue = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getDespatchAdviceAsync(param0);
        var outputs = AllocateOutputs();
        // Outputs stay empty here too, so callers get only returnValue back.
        return (invokeValue, outputs);
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getDespatchAdviceAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getDespatchAdviceRequest1)", new GetDespatchAdviceAsyncInvoker());
    }
}

/// <summary>
/// Blocking invoker for getDespatchReceiptAdviceData. It matches the structure of the other
/// blocking invokers line for line.
/// </summary>
internal sealed class GetDespatchReceiptAdviceDataInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getDespatchReceiptAdviceDataRequest) : (getDespatchReceiptAdviceDataRequest)inputs[0];
        // The call runs on the invoking thread and holds it until the service method returns.
        var invokeValue = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getDespatchReceiptAdviceData(param0);
        var outputs = AllocateOutputs();
        return new ValueTask<(object returnValue, object[] outputs)>((invokeValue, outputs));
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getDespatchReceiptAdviceData(Fenvelia.App.Win.MikroService.Core.Firmbox.getDespatchReceiptAdviceDataRequest)", new GetDespatchReceiptAdviceDataInvoker());
    }
}

/// <summary>
/// Awaiting invoker for getDespatchReceiptAdviceDataAsync, taking the same
/// getDespatchReceiptAdviceDataRequest.
/// </summary>
internal sealed class GetDespatchReceiptAdviceDataAsyncInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public async ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getDespatchReceiptAdviceDataRequest) : (getDespatchReceiptAdviceDataRequest)inputs[0];
        // Unlike the blocking variant, the thread is freed while the service's task is pending,
        // and execution resumes after the await once it finishes.
        var invokeValue = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getDespatchReceiptAdviceDataAsync(param0);
        var outputs = AllocateOutputs();
        return (invokeValue, outputs);
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getDespatchReceiptAdviceDataAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getDespatchReceiptAdviceDataRequest)", new GetDespatchReceiptAdviceDataAsyncInvoker());
    }
}

/// <summary>
/// Blocking invoker for getDocumentValidation. The service result is handed back without inspection
/// or conversion.
/// </summary>
internal sealed class GetDocumentValidationInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        // Null maps to default(getDocumentValidationRequest). Anything of another type fails the
        // cast before getDocumentValidation runs.
        var param0 = inputs[0] == null ? default(getDocumentValidationRequest) : (getDocumentValidationRequest)inputs[0];
        var invokeValue = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getDocumentValidation(param0);
        var outputs = AllocateOutputs();
        return new ValueTask<(object returnValue, object[] outputs)>((invokeValue, outputs));
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        // Registering a second invoker under this same key is left to
        // DispatchOperationRuntimeHelpers; nothing here guards against calling this method twice.
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getDocumentValidation(Fenvelia.App.Win.MikroService.Core.Firmbox.getDocumentValidationRequest)", new GetDocumentValidationInvoker());
    }
}

/// <summary>
/// Awaiting invoker for getDocumentValidationAsync. Exceptions reach the caller when the returned
/// ValueTask is awaited.
/// </summary>
internal sealed class GetDocumentValidationAsyncInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public async ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getDocumentValidationRequest) : (getDocumentValidationRequest)inputs[0];
        var invokeValue = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getDocumentValidationAsync(param0);
        var outputs = AllocateOutputs();
        return (invokeValue, outputs);
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getDocumentValidationAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getDocumentValidationRequest)", new GetDocumentValidationAsyncInvoker());
    }
}

/// <summary>
/// Blocking invoker for getAccountStatus. Its result is returned as object, so the caller has to
/// know the concrete type to use it.
/// </summary>
internal sealed class GetAccountStatusInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getAccountStatusRequest) : (getAccountStatusRequest)inputs[0];
        // Any exception from getAccountStatus propagates synchronously out of InvokeAsync, because
        // there is no try/catch and the method is not async.
        var invokeValue = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getAccountStatus(param0);
        var outputs = AllocateOutputs();
        return new ValueTask<(object returnValue, object[] outputs)>((invokeValue, outputs));
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getAccountStatus(Fenvelia.App.Win.MikroService.Core.Firmbox.getAccountStatusRequest)", new GetAccountStatusInvoker());
    }
}

/// <summary>
/// Awaiting invoker for getAccountStatusAsync. Each call creates only the async state plus the
/// tuple, since the outputs array is shared.
/// </summary>
internal sealed class GetAccountStatusAsyncInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public async ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getAccountStatusRequest) : (getAccountStatusRequest)inputs[0];
        // The cast to FirmboxSoap happens before the await, so a wrong instance type still
        // surfaces as a faulted ValueTask rather than a synchronous throw.
        var invokeValue = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getAccountStatusAsync(param0);
        var outputs = AllocateOutputs();
        return (invokeValue, outputs);
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getAccountStatusAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getAccountStatusRequest)", new GetAccountStatusAsyncInvoker());
    }
}

/// <summary>
/// Blocking invoker for getCreditNoteFromDate, taking one getCreditNoteFromDateRequest.
/// </summary>
internal sealed class GetCreditNoteFromDateInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getCreditNoteFromDateRequest) : (getCreditNoteFromDateRequest)inputs[0];
        var invokeValue = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getCreditNoteFromDate(param0);
        var outputs = AllocateOutputs();
        // The ValueTask is already complete when returned, so awaiting it does not suspend.
        return new ValueTask<(object returnValue, object[] outputs)>((invokeValue, outputs));
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getCreditNoteFromDate(Fenvelia.App.Win.MikroService.Core.Firmbox.getCreditNoteFromDateRequest)", new GetCreditNoteFromDateInvoker());
    }
}

/// <summary>
/// Awaiting invoker for getCreditNoteFromDateAsync. Its key differs from the blocking one only by
/// the Async suffix on the method name.
/// </summary>
internal sealed class GetCreditNoteFromDateAsyncInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public async ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getCreditNoteFromDateRequest) : (getCreditNoteFromDateRequest)inputs[0];
        var invokeValue = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getCreditNoteFromDateAsync(param0);
        var outputs = AllocateOutputs();
        return (invokeValue, outputs);
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getCreditNoteFromDateAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getCreditNoteFromDateRequest)", new GetCreditNoteFromDateAsyncInvoker());
    }
}

/// <summary>
/// Blocking invoker for getSelfEmployedReceiptFromDate, with the same null-to-default handling for
/// its request.
/// </summary>
internal sealed class GetSelfEmployedReceiptFromDateInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getSelfEmployedReceiptFromDateRequest) : (getSelfEmployedReceiptFromDateRequest)inputs[0];
        var invokeValue = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getSelfEmployedReceiptFromDate(param0);
        var outputs = AllocateOutputs();
        return new ValueTask<(object returnValue, object[] outputs)>((invokeValue, outputs));
    }
    /// <summary>
    /// Matches the single request parameter of getSelfEmployedReceiptFromDate. A different length
    /// would not match the inputs[0] read.
    /// </summary>
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getSelfEmployedReceiptFromDate(Fenvelia.App.Win.MikroService.Core.Firmbox.getSelfEmployedReceiptFromDateRequest)", new GetSelfEmployedReceiptFromDateInvoker());
    }
}

/// <summary>
/// Awaiting invoker for getSelfEmployedReceiptFromDateAsync.
/// </summary>
internal sealed class GetSelfEmployedReceiptFromDateAsyncInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public async ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getSelfEmployedReceiptFromDateRequest) : (getSelfEmployedReceiptFromDateRequest)inputs[0];
        var invokeValue = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getSelfEmployedReceiptFromDateAsync(param0);
        var outputs = AllocateOutputs();
        return (invokeValue, outputs);
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getSelfEmployedReceiptFromDateAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getSelfEmployedReceiptFromDateRequest)", new GetSelfEmployedReceiptFromDateAsyncInvoker());
    }
}

/// <summary>
/// Blocking invoker for getInvoiceFromQuery. The request object is passed through unchanged after
/// the cast.
/// </summary>
internal sealed class GetInvoiceFromQueryInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getInvoiceFromQueryRequest) : (getInvoiceFromQueryRequest)inputs[0];
        var invokeValue = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getInvoiceFromQuery(param0);
        var outputs = AllocateOutputs();
        return new ValueTask<(object returnValue, object[] outputs)>((invokeValue, outputs));
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getInvoiceFromQuery(Fenvelia.App.Win.MikroService.Core.Firmbox.getInvoiceFromQueryRequest)", new GetInvoiceFromQueryInvoker());
    }
}

/// <summary>
/// Awaiting invoker for getInvoiceFromQueryAsync, sharing getInvoiceFromQueryRequest with the
/// blocking variant.
/// </summary>
internal sealed class GetInvoiceFromQueryAsyncInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public async ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getInvoiceFromQueryRequest) : (getInvoiceFromQueryRequest)inputs[0];
        var invokeValue = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getInvoiceFromQueryAsync(param0);
        var outputs = AllocateOutputs();
        return (invokeValue, outputs);
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getInvoiceFromQueryAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getInvoiceFromQueryRequest)", new GetInvoiceFromQueryAsyncInvoker());
    }
}

/// <summary>
/// Awaiting invoker for setTagsAsync, taking a setTagsRequest. Its handling of inputs and outputs
/// matches the other Async classes.
/// </summary>
internal sealed class SetTagsAsyncInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public async ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(setTagsRequest) : (setTagsRequest)inputs[0];
        // Even if setTagsAsync produces little of interest, its awaited value is still passed back
        // as returnValue.
        var invokeValue = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).setTagsAsync(param0);
        var outputs = AllocateOutputs();
        return (invokeValue, outputs);
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        // The key names setTagsAsync, the only FirmboxSoap method this class calls.
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.setTagsAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.setTagsRequest)", new SetTagsAsyncInvoker());
    }
}

/// <summary>
/// Blocking invoker for getZReportFromDate, taking one getZReportFromDateRequest.
/// </summary>
internal sealed class GetZReportFromDateInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getZReportFromDateRequest) : (getZReportFromDateRequest)inputs[0];
        var invokeValue = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getZReportFromDate(param0);
        var outputs = AllocateOutputs();
        return new ValueTask<(object returnValue, object[] outputs)>((invokeValue, outputs));
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getZReportFromDate(Fenvelia.App.Win.MikroService.Core.Firmbox.getZReportFromDateRequest)", new GetZReportFromDateInvoker());
    }
}

/// <summary>
/// Awaiting invoker for getZReportFromDateAsync. Faults surface when its ValueTask is awaited.
/// </summary>
internal sealed class GetZReportFromDateAsyncInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public async ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getZReportFromDateRequest) : (getZReportFromDateRequest)inputs[0];
        var invokeValue = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getZReportFromDateAsync(param0);
        var outputs = AllocateOutputs();
        return (invokeValue, outputs);
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getZReportFromDateAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getZReportFromDateRequest)", new GetZReportFromDateAsyncInvoker());
    }
}

/// <summary>
/// Blocking invoker for getUserFromDates. It wraps the result in a completed ValueTask with no
/// outputs, like the other blocking classes.
/// </summary>
internal sealed class GetUserFromDatesInvoker : global::CoreWCF.Dispatcher.IOperationInvoker
{
    public ValueTask<(object returnValue, object[] outputs)> InvokeAsync(object instance, object[] inputs)
    {
        var param0 = inputs[0] == null ? default(getUserFromDatesRequest) : (getUserFromDatesRequest)inputs[0];
        // Throws InvalidCastException if instance is not a FirmboxSoap. Exceptions from
        // getUserFromDates escape InvokeAsync directly.
        var invokeValue = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getUserFromDates(param0);
        var outputs = AllocateOutputs();
        return new ValueTask<(object returnValue, object[] outputs)>((invokeValue, outputs));
    }
    public object[] AllocateInputs() => new object[1];
    private object[] AllocateOutputs() => global::System.Array.Empty<object>();

    internal static void RegisterOperationInvoker()
    {
        // As with every key here, this string changes only by hand when getUserFromDates or
        // getUserFromDatesRequest is renamed.
        DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getUserFromDates(Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromDatesRequest)", new GetUserFromDatesInvoker());
    }
}
