/*
 * Binds a managed DeviceRequest to a new Java object built through its JNI constructor, which
 * takes an Android Context.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;


namespace Com.Eltevan.Android.Api.Requests
{
	public partial class DeviceRequest
	{
		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DeviceRequest(Context context)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				// The wrapper takes ownership of the local reference between the start and finish
				// calls.
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// Keeps the context alive until the native call has used its handle.
				GC.KeepAlive(context);
			}
		}
	}
}
