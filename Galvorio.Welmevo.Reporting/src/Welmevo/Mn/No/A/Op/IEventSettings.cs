/*
 * Declares a bound Java interface with no members; its Register names the invoker that wraps Java
 * implementations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Welmevo.Mn.No.A.Op {

	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/a/op/IEventSettings", "", "Galvorio.Welmevo.Mn.No.A.Op.IEventSettingsInvoker")]
	public interface IEventSettings : IJavaObject, IJavaPeerable {
	}
}
