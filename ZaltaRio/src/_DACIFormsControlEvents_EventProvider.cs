/*
 * Bridges COM connection-point events to .NET handlers: each ReportOpened subscription creates a
 * sink helper, advises it on a connection point found lazily through the wrapped container, and
 * keeps it in a list. Removing a handler unadvises its helper, and removing the last one releases
 * the connection point so that a later subscription runs Init again. Both accessors lock on the
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;
namespace ZaltaRio {
/// <summary>
///ZaltaRio._DACIFormsControlEvents_EventProvider
/// </summary>
internal sealed partial class _DACIFormsControlEvents_EventProvider : _DACIFormsControlEvents_Event, IDisposable

	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the _DACIFormsControlEvents interface by its GUID and
		/// starts an empty helper list. The add accessor calls it whenever m_ConnectionPoint is
		/// null.
		/// </summary>
		private void Init()
		{
			Guid eventsInterfaceId = typeof(_DACIFormsControlEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}
		public event _DACIFormsControlEvents_ReportOpenedEventHandler ReportOpened
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DACIFormsControlEvents_SinkHelper sinkHelper = new _DACIFormsControlEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					// Unadvise needs this cookie to detach this exact sink, so the helper keeps
					// it.
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_ReportOpenedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						_DACIFormsControlEvents_SinkHelper sinkHelper;
						
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							sinkHelper = ((_DACIFormsControlEvents_SinkHelper) m_aEventSinkHelpers[i]);
							if (sinkHelper.m_ReportOpenedDelegate != null && sinkHelper.m_ReportOpenedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// The count was read before RemoveAt, so a value of 1 means the
								// list is now empty and the connection point is released.
								if ((count > 1))
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}
		public _DACIFormsControlEvents_EventProvider(System.Object TypedObjectToWrap)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) TypedObjectToWrap;
		}
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
		
	}
}
