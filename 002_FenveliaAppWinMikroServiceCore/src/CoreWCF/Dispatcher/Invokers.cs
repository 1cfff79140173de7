/*
 * Adapts the FirmboxSoap service's operations to CoreWCF's IOperationInvoker, one sealed class per
 * service method. When a call arrives, InvokeAsync takes the inputs array, reads the request from
 * slot 0 and casts it to the operation's request type. It casts the service instance to
 * FirmboxSoap, calls the matching method and returns the response as returnValue, with an empty
 * outputs array. Most operations have a pair of invokers: a synchronous one that wraps its result
 * with ValueTask.FromResult, and an Async one that awaits the service's task. Each class's static
 * RegisterOperationInvoker passes a fresh instance to DispatchOperationRuntimeHelpers under a key
 * naming the method and its parameter type. The invokers hold no fields, so no state carries over
 * from one call to the next.
 */
namespace CoreWCF.Dispatcher
{
    /// <summary>
    /// Runs acceptInvoice through the service's awaitable acceptInvoiceAsync. Acceptance has only
    /// this Async invoker in this namespace; reject and the other operations also have a
    /// synchronous one.
    /// </summary>
    internal sealed class AcceptInvoiceAsyncInvoker : IOperationInvoker
    {
        /// <summary>
        /// Because the method is async, a failed cast or an exception from acceptInvoiceAsync is
        /// stored in the returned ValueTask and surfaces when the caller awaits it, not when
        /// InvokeAsync is called.
        /// </summary>
        public async ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            // Slot 0 holds the request body. A null slot stays null and is passed on as null,
            // while an object of any other type makes the cast throw InvalidCastException.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.acceptInvoiceRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.acceptInvoiceRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.acceptInvoiceRequest?)inputs[0];
            // The untyped instance is cast to the FirmboxSoap contract on each call, and the await
            // frees the thread until the service's task finishes.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.acceptInvoiceResponse response = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).acceptInvoiceAsync(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            // returnValue is the acceptInvoiceResponse held as object, and outputs is empty
            // because the operation has no out or ref parameters to send back.
            return (returnValue, outputs);
        }

        /// <summary>
        /// The array has one slot because the operation takes exactly one parameter. InvokeAsync
        /// reads index 0, so an empty array would make it throw IndexOutOfRangeException.
        /// </summary>
        public object?[] AllocateInputs() => new object?[1];

        /// <summary>
        /// Array.Empty hands back a cached zero-length array, so no new array is made per call, and
        /// nothing should try to write into it.
        /// </summary>
        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            // The key spells out the contract method and its request type in full. Keep this
            // string in step with the FirmboxSoap signature if either is renamed.
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.acceptInvoiceAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.acceptInvoiceRequest)", new AcceptInvoiceAsyncInvoker());
        }
    }

    /// <summary>
    /// Synchronous invoker for rejectInvoice. It calls the blocking service method directly, so the
    /// calling thread stays busy for the whole service call.
    /// </summary>
    internal sealed class RejectInvoiceInvoker : IOperationInvoker
    {
        /// <summary>
        /// This method is not marked async, so a bad cast or an exception from rejectInvoice is
        /// thrown straight out of InvokeAsync instead of being carried inside the ValueTask.
        /// </summary>
        public ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.rejectInvoiceRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.rejectInvoiceRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.rejectInvoiceRequest?)inputs[0];
            // This call blocks until rejectInvoice returns its rejectInvoiceResponse. Nothing here
            // limits how long that takes.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.rejectInvoiceResponse response = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).rejectInvoice(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            // ValueTask.FromResult wraps the tuple in an already completed ValueTask, so awaiting
            // it finishes at once and no Task object is needed.
            return ValueTask.FromResult<(object? returnValue, object?[] outputs)>((returnValue, outputs));
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            // This key differs from RejectInvoiceAsyncInvoker's only in the method name,
            // rejectInvoice versus rejectInvoiceAsync, so the two invokers sit under separate
            // keys.
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.rejectInvoice(Fenvelia.App.Win.MikroService.Core.Firmbox.rejectInvoiceRequest)", new RejectInvoiceInvoker());
        }
    }

    /// <summary>
    /// Pairs with RejectInvoiceInvoker: both take a rejectInvoiceRequest and yield a
    /// rejectInvoiceResponse, and they differ only in calling rejectInvoiceAsync and awaiting it.
    /// </summary>
    internal sealed class RejectInvoiceAsyncInvoker : IOperationInvoker
    {
        public async ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            // Example: if the incoming body was read into a rejectInvoiceRequest object R,
            // inputs[0] is R, the cast returns R unchanged and R is passed to rejectInvoiceAsync.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.rejectInvoiceRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.rejectInvoiceRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.rejectInvoiceRequest?)inputs[0];
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.rejectInvoiceResponse response = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).rejectInvoiceAsync(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            // In an async method, returning the tuple completes the ValueTask with it, but only
            // after rejectInvoiceAsync's task has finished.
            return (returnValue, outputs);
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.rejectInvoiceAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.rejectInvoiceRequest)", new RejectInvoiceAsyncInvoker());
        }
    }

    /// <summary>
    /// Synchronous invoker for getUserFromDate, which takes a getUserFromDateRequest and returns a
    /// getUserFromDateResponse. Its steps are the same as RejectInvoiceInvoker's.
    /// </summary>
    internal sealed class GetUserFromDateInvoker : IOperationInvoker
    {
        public ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            // If slot 0 is null, getUserFromDate receives null. This invoker does no null or
            // content check of its own; any such check is up to the service method.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromDateRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromDateRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromDateRequest?)inputs[0];
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromDateResponse response = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getUserFromDate(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            // The result is complete when InvokeAsync returns, so a caller awaiting it never
            // actually suspends.
            return ValueTask.FromResult<(object? returnValue, object?[] outputs)>((returnValue, outputs));
        }

        /// <summary>
        /// This one-slot array is the inputs array InvokeAsync later reads, with the request in its
        /// only position.
        /// </summary>
        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getUserFromDate(Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromDateRequest)", new GetUserFromDateInvoker());
        }
    }

    /// <summary>
    /// Awaitable form of the getUserFromDate operation, calling getUserFromDateAsync on the service
    /// instance.
    /// </summary>
    internal sealed class GetUserFromDateAsyncInvoker : IOperationInvoker
    {
        public async ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromDateRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromDateRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromDateRequest?)inputs[0];
            // Any exception from getUserFromDateAsync is rethrown at this await and ends up in the
            // ValueTask this method returns.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromDateResponse response = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getUserFromDateAsync(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            // The caller gets (response, empty array) and reads the service result only from the
            // first element.
            return (returnValue, outputs);
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getUserFromDateAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromDateRequest)", new GetUserFromDateAsyncInvoker());
        }
    }

    /// <summary>
    /// Synchronous invoker for getUserFromTaxId. It has the same single-request, single-response
    /// shape as the other invokers here.
    /// </summary>
    internal sealed class GetUserFromTaxIdInvoker : IOperationInvoker
    {
        public ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            // The ternary returns the default of the nullable request type for a null slot; any
            // non-null value must already be a getUserFromTaxIdRequest, or the cast throws.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromTaxIdRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromTaxIdRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromTaxIdRequest?)inputs[0];
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromTaxIdResponse response = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getUserFromTaxId(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            // outputs is the shared empty array from AllocateOutputs, so returning it never
            // exposes a per-call buffer.
            return ValueTask.FromResult<(object? returnValue, object?[] outputs)>((returnValue, outputs));
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getUserFromTaxId(Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromTaxIdRequest)", new GetUserFromTaxIdInvoker());
        }
    }

    /// <summary>
    /// Async counterpart of GetUserFromTaxIdInvoker, sending the same request to
    /// getUserFromTaxIdAsync.
    /// </summary>
    internal sealed class GetUserFromTaxIdAsyncInvoker : IOperationInvoker
    {
        public async ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromTaxIdRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromTaxIdRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromTaxIdRequest?)inputs[0];
            // The FirmboxSoap cast happens before the await. If the instance has the wrong type,
            // the exception is raised before the service is reached and is still delivered through
            // the returned ValueTask.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromTaxIdResponse response = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getUserFromTaxIdAsync(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            return (returnValue, outputs);
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        /// <summary>
        /// Registering creates a new GetUserFromTaxIdAsyncInvoker on each call. Since the class
        /// holds no fields, any one instance behaves the same as any other.
        /// </summary>
        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getUserFromTaxIdAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getUserFromTaxIdRequest)", new GetUserFromTaxIdAsyncInvoker());
        }
    }

    /// <summary>
    /// Synchronous invoker for queryInvoiceCenterStatus. It passes the request through without
    /// reading any of its fields.
    /// </summary>
    internal sealed class QueryInvoiceCenterStatusInvoker : IOperationInvoker
    {
        public ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.queryInvoiceCenterStatusRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.queryInvoiceCenterStatusRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.queryInvoiceCenterStatusRequest?)inputs[0];
            // The response object is passed back as is; this invoker neither inspects nor copies
            // it.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.queryInvoiceCenterStatusResponse response = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).queryInvoiceCenterStatus(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            return ValueTask.FromResult<(object? returnValue, object?[] outputs)>((returnValue, outputs));
        }

        /// <summary>
        /// Should the operation ever gain a second parameter, both this slot count and the read of
        /// inputs in InvokeAsync would need to grow together.
        /// </summary>
        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.queryInvoiceCenterStatus(Fenvelia.App.Win.MikroService.Core.Firmbox.queryInvoiceCenterStatusRequest)", new QueryInvoiceCenterStatusInvoker());
        }
    }

    /// <summary>
    /// Async invoker for queryInvoiceCenterStatus, awaiting queryInvoiceCenterStatusAsync instead
    /// of blocking on the synchronous method.
    /// </summary>
    internal sealed class QueryInvoiceCenterStatusAsyncInvoker : IOperationInvoker
    {
        public async ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.queryInvoiceCenterStatusRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.queryInvoiceCenterStatusRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.queryInvoiceCenterStatusRequest?)inputs[0];
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.queryInvoiceCenterStatusResponse response = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).queryInvoiceCenterStatusAsync(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            // This tuple has the same shape as the synchronous invoker's, so callers handle both
            // invokers of the pair the same way.
            return (returnValue, outputs);
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.queryInvoiceCenterStatusAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.queryInvoiceCenterStatusRequest)", new QueryInvoiceCenterStatusAsyncInvoker());
        }
    }

    /// <summary>
    /// Synchronous invoker for loadXslt, taking a loadXsltRequest and returning a loadXsltResponse.
    /// </summary>
    internal sealed class LoadXsltInvoker : IOperationInvoker
    {
        public ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.loadXsltRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.loadXsltRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.loadXsltRequest?)inputs[0];
            // If loadXslt throws, no tuple is built and the exception leaves InvokeAsync directly,
            // because nothing here catches it.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.loadXsltResponse response = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).loadXslt(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            return ValueTask.FromResult<(object? returnValue, object?[] outputs)>((returnValue, outputs));
        }

        public object?[] AllocateInputs() => new object?[1];

        /// <summary>
        /// The return type is object[] while callers receive object?[]. Reference-array covariance
        /// allows this assignment for an empty array.
        /// </summary>
        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.loadXslt(Fenvelia.App.Win.MikroService.Core.Firmbox.loadXsltRequest)", new LoadXsltInvoker());
        }
    }

    /// <summary>
    /// Awaitable form of loadXslt, calling loadXsltAsync on the same kind of FirmboxSoap instance.
    /// </summary>
    internal sealed class LoadXsltAsyncInvoker : IOperationInvoker
    {
        public async ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.loadXsltRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.loadXsltRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.loadXsltRequest?)inputs[0];
            // The await runs to completion before AllocateOutputs is called, so the empty outputs
            // array is fetched only on success.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.loadXsltResponse response = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).loadXsltAsync(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            return (returnValue, outputs);
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.loadXsltAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.loadXsltRequest)", new LoadXsltAsyncInvoker());
        }
    }

    /// <summary>
    /// Synchronous invoker for getXslt. It follows the same read-slot-0, call, wrap sequence as the
    /// other synchronous invokers.
    /// </summary>
    internal sealed class GetXsltInvoker : IOperationInvoker
    {
        public ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            // Example: a getXsltRequest object G in slot 0 is returned unchanged by the cast, and
            // G is the argument getXslt receives.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getXsltRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getXsltRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getXsltRequest?)inputs[0];
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getXsltResponse response = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getXslt(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            // The completed ValueTask carries (getXsltResponse, empty array) back to the caller.
            return ValueTask.FromResult<(object? returnValue, object?[] outputs)>((returnValue, outputs));
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getXslt(Fenvelia.App.Win.MikroService.Core.Firmbox.getXsltRequest)", new GetXsltInvoker());
        }
    }

    /// <summary>
    /// Async invoker for getXslt, calling getXsltAsync with the same request type.
    /// </summary>
    internal sealed class GetXsltAsyncInvoker : IOperationInvoker
    {
        public async ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getXsltRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getXsltRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getXsltRequest?)inputs[0];
            // If getXsltAsync's task faults, the exception leaves at this await and the returned
            // ValueTask completes faulted without reaching the tuple.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getXsltResponse response = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getXsltAsync(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            return (returnValue, outputs);
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            // The key ends in getXsltAsync(...getXsltRequest), which sets it apart from
            // GetXsltInvoker's getXslt(...getXsltRequest) key.
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getXsltAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getXsltRequest)", new GetXsltAsyncInvoker());
        }
    }

    /// <summary>
    /// Synchronous invoker for resendInvoice, passing a resendInvoiceRequest through and returning
    /// a resendInvoiceResponse.
    /// </summary>
    internal sealed class ResendInvoiceInvoker : IOperationInvoker
    {
        public ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.resendInvoiceRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.resendInvoiceRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.resendInvoiceRequest?)inputs[0];
            // The service call runs on the calling thread, and the invoker only resumes once
            // resendInvoice returns.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.resendInvoiceResponse response = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).resendInvoice(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            return ValueTask.FromResult<(object? returnValue, object?[] outputs)>((returnValue, outputs));
        }

        /// <summary>
        /// The inputs array comes back with a null in its only slot. If it reaches InvokeAsync
        /// unfilled, resendInvoice receives null.
        /// </summary>
        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.resendInvoice(Fenvelia.App.Win.MikroService.Core.Firmbox.resendInvoiceRequest)", new ResendInvoiceInvoker());
        }
    }

    /// <summary>
    /// Async invoker for resendInvoice, awaiting resendInvoiceAsync.
    /// </summary>
    internal sealed class ResendInvoiceAsyncInvoker : IOperationInvoker
    {
        public async ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.resendInvoiceRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.resendInvoiceRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.resendInvoiceRequest?)inputs[0];
            // Any exception here, from either cast or from the service task, is stored in the
            // returned ValueTask rather than thrown synchronously.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.resendInvoiceResponse response = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).resendInvoiceAsync(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            return (returnValue, outputs);
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.resendInvoiceAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.resendInvoiceRequest)", new ResendInvoiceAsyncInvoker());
        }
    }

    /// <summary>
    /// Synchronous invoker for getIncorrectDetailFromDate, carrying one
    /// getIncorrectDetailFromDateRequest in and one getIncorrectDetailFromDateResponse out.
    /// </summary>
    internal sealed class GetIncorrectDetailFromDateInvoker : IOperationInvoker
    {
        public ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailFromDateRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailFromDateRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailFromDateRequest?)inputs[0];
            // If instance is not a FirmboxSoap, this cast throws InvalidCastException straight to
            // the caller of InvokeAsync.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailFromDateResponse response = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getIncorrectDetailFromDate(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            return ValueTask.FromResult<(object? returnValue, object?[] outputs)>((returnValue, outputs));
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            // The registration string names the synchronous method. Its async sibling's key,
            // registered below, ends in getIncorrectDetailFromDateAsync.
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getIncorrectDetailFromDate(Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailFromDateRequest)", new GetIncorrectDetailFromDateInvoker());
        }
    }

    /// <summary>
    /// Awaitable counterpart of GetIncorrectDetailFromDateInvoker, calling
    /// getIncorrectDetailFromDateAsync.
    /// </summary>
    internal sealed class GetIncorrectDetailFromDateAsyncInvoker : IOperationInvoker
    {
        public async ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailFromDateRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailFromDateRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailFromDateRequest?)inputs[0];
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailFromDateResponse response = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getIncorrectDetailFromDateAsync(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            // The tuple only becomes the ValueTask's result after the service task completes
            // successfully.
            return (returnValue, outputs);
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getIncorrectDetailFromDateAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailFromDateRequest)", new GetIncorrectDetailFromDateAsyncInvoker());
        }
    }

    /// <summary>
    /// Synchronous invoker for getIncorrectDetailView, taking a getIncorrectDetailViewRequest and
    /// returning a getIncorrectDetailViewResponse.
    /// </summary>
    internal sealed class GetIncorrectDetailViewInvoker : IOperationInvoker
    {
        public ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailViewRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailViewRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailViewRequest?)inputs[0];
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailViewResponse response = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getIncorrectDetailView(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            // A completed ValueTask is returned even though the work was synchronous, because
            // IOperationInvoker's InvokeAsync must return a ValueTask.
            return ValueTask.FromResult<(object? returnValue, object?[] outputs)>((returnValue, outputs));
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getIncorrectDetailView(Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailViewRequest)", new GetIncorrectDetailViewInvoker());
        }
    }

    /// <summary>
    /// Async invoker for getIncorrectDetailView, calling getIncorrectDetailViewAsync.
    /// </summary>
    internal sealed class GetIncorrectDetailViewAsyncInvoker : IOperationInvoker
    {
        public async ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailViewRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailViewRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailViewRequest?)inputs[0];
            // While this await is pending, the invoker keeps only locals on its async state, never
            // shared fields, so overlapping calls do not interfere through the invoker.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailViewResponse response = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getIncorrectDetailViewAsync(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            return (returnValue, outputs);
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getIncorrectDetailViewAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getIncorrectDetailViewRequest)", new GetIncorrectDetailViewAsyncInvoker());
        }
    }

    /// <summary>
    /// Synchronous invoker for getAttachments, which returns a getAttachmentsResponse for a
    /// getAttachmentsRequest.
    /// </summary>
    internal sealed class GetAttachmentsInvoker : IOperationInvoker
    {
        public ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getAttachmentsRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getAttachmentsRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getAttachmentsRequest?)inputs[0];
            // Whatever getAttachments puts in its response is handed on as the return value, with
            // no size limit or copying here.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getAttachmentsResponse response = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getAttachments(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            return ValueTask.FromResult<(object? returnValue, object?[] outputs)>((returnValue, outputs));
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getAttachments(Fenvelia.App.Win.MikroService.Core.Firmbox.getAttachmentsRequest)", new GetAttachmentsInvoker());
        }
    }

    /// <summary>
    /// Async invoker for getAttachments, awaiting getAttachmentsAsync.
    /// </summary>
    internal sealed class GetAttachmentsAsyncInvoker : IOperationInvoker
    {
        public async ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getAttachmentsRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.getAttachmentsRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.getAttachmentsRequest?)inputs[0];
            // The cast of slot 0 runs before this await, so a wrong request type fails the call
            // before getAttachmentsAsync starts.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.getAttachmentsResponse response = await ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).getAttachmentsAsync(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            return (returnValue, outputs);
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.getAttachmentsAsync(Fenvelia.App.Win.MikroService.Core.Firmbox.getAttachmentsRequest)", new GetAttachmentsAsyncInvoker());
        }
    }

    /// <summary>
    /// Synchronous invoker for incorrectOperation. In this namespace it has no Async counterpart,
    /// so this operation is dispatched only through the blocking method.
    /// </summary>
    internal sealed class IncorrectOperationInvoker : IOperationInvoker
    {
        public ValueTask<(object? returnValue, object?[] outputs)> InvokeAsync(object instance, object?[] inputs)
        {
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.incorrectOperationRequest? request0 = inputs[0] is null ? default(global::Fenvelia.App.Win.MikroService.Core.Firmbox.incorrectOperationRequest?) : (global::Fenvelia.App.Win.MikroService.Core.Firmbox.incorrectOperationRequest?)inputs[0];
            // incorrectOperation receives the request exactly as it sat in slot 0, null included.
            global::Fenvelia.App.Win.MikroService.Core.Firmbox.incorrectOperationResponse response = ((global::Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap)instance).incorrectOperation(request0);
            object? returnValue = response;
            object?[] outputs = AllocateOutputs();
            // Like every synchronous invoker here, it returns an already completed ValueTask
            // holding (incorrectOperationResponse, empty array).
            return ValueTask.FromResult<(object? returnValue, object?[] outputs)>((returnValue, outputs));
        }

        public object?[] AllocateInputs() => new object?[1];

        private object[] AllocateOutputs() => global::System.Array.Empty<object>();

        internal static void RegisterOperationInvoker()
        {
            // This key is the only one registered for incorrectOperation here, and it names the
            // synchronous method with its incorrectOperationRequest parameter.
            DispatchOperationRuntimeHelpers.RegisterOperationInvoker("Fenvelia.App.Win.MikroService.Core.Firmbox.FirmboxSoap.incorrectOperation(Fenvelia.App.Win.MikroService.Core.Firmbox.incorrectOperationRequest)", new IncorrectOperationInvoker());
        }
    }
}
