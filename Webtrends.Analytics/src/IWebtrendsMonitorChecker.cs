/*
 * Binds a Java interface with a single read-only bool property, mapped through its Register
 * strings to isOk with JNI signature ()Z.
 */
using System;
using Android.Runtime;


namespace Webtrends.Analytics {
	[Register("com/webtrends/mobile/analytics/IWebtrendsMonitorChecker", "", "Webtrends.Analytics.IWebtrendsMonitorCheckerInvoker")]
	public interface IWebtrendsMonitorChecker : IJavaObject, IDisposable {
		bool IsOk {
			[Register("isOk", "()Z", "GetIsOkHandler:Webtrends.Analytics.IWebtrendsMonitorCheckerInvoker, Common.Bindings.Android.Webtrends")]
			get;
		}
	}
}
