/*
 * Keeps a stack of EventHandler callbacks and runs them when the current AppDomain unloads or the
 * process exits. The static constructor creates the shared lock and the single instance, and that
 * instance's constructor subscribes SingletonDomainUnload to both events. AddHandler pushes
 * handlers under the lock, and the unload method enumerates them under the same lock, so the most
 * recently added handler runs first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Security.Permissions;
using System.Threading;

namespace CrtImplementationDetails
{
	internal class ModuleUninitializer : Stack
	{
        private static object @lock;

		internal static ModuleUninitializer _ModuleUninitializer;

		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				// lockTaken records whether the lock was really taken, so the finally block
				// releases it only then.
				Monitor.Enter(@lock, ref lockTaken);
				// Prepares the handler's code now, so calling it later during unload or exit needs
				// no further preparation.
				RuntimeHelpers.PrepareDelegate(handler);
				Push(handler);
			}
			finally
			{
                if (lockTaken) Monitor.Exit(@lock);
			}

		}

		[SecurityCritical]
		static ModuleUninitializer()
		{
			@lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
            AppDomain.CurrentDomain.DomainUnload += SingletonDomainUnload;
            AppDomain.CurrentDomain.ProcessExit += SingletonDomainUnload;
		}

		[SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(@lock, ref lockTaken);
					// The lock is held for the whole loop, so an AddHandler call from another
					// thread waits until every handler has run.
					foreach (EventHandler handler in this)
					{
						handler(source, arguments);
					}
			}
			finally
			{
                if(lockTaken)
                Monitor.Exit(@lock);
			}
		}
	}
}
