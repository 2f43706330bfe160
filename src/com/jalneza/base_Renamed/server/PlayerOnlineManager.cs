/*
 * Tracks how many players are online across servers from the servers' reports. updateOnline keeps
 * the latest count for each server index, and Onlines sums the counts reported in the last five
 * minutes. updateOnline also keeps the highest sum seen in the current hour and moves it to the
 * previous hour when the hour changes. All state is static and shared by every caller.
 */
using System;
using System.Collections;
using com.jalneza;
using com.jalneza.base_Renamed.msg.system;
using com.jalneza.selnero.common;
using mjProtocolclient.@base;
namespace com.jalneza.base_Renamed.server
{
	
	public class PlayerOnlineManager
	{
		
		private static ConcurrentHashMap<int, ServerOnlineNumMsg> serverOnlines = new ConcurrentHashMap<int, ServerOnlineNumMsg>();
		
			private static int maxOnlinePreHourDay = 0;
			private static int maxOnlineHourDay = 0;
			private static int preHour = 0;
			private static int currentHour = 0;
			/// <summary>
			/// Holds when the hour last rolled over, or when the class loaded; tracking of the
			/// maximum waits until 60000 ms after it.
			/// </summary>
			private static long ct = (System.DateTime.Now.Ticks - System.DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
		
		static PlayerOnlineManager()
		{
			currentHour = DateService.CurrentHour;
		}

		public static int Onlines
		{
			get
				{
					int sum = 0;
					
					
					long currTicks = (System.DateTime.Now.Ticks - System.DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
					foreach (ServerOnlineNumMsg msg in serverOnlines.Values)
					{
						// Reports older than 300000 ms are left out: a server last heard from at 0
						// no longer counts at 300001.
						if ((currTicks - msg.updateTime) <= 300000)
						{
							sum += msg.olineNum;
						}
					}
					return sum;

				}
			
		}
		
		public static int MaxOnlinePreHourDay
		{
			get
			{
				return maxOnlinePreHourDay;
			}
			
		}
		
		public static int MaxOnlineHourDay
		{
			get
			{
				return maxOnlineHourDay;
			}
			
		}
		
		public static int PreHour
		{
			get
			{
				return preHour;
			}
			
		}
		
		public static int CurrentHour
		{
			get
			{
				return currentHour;
			}
			
		}
		
		
		public static void  updateOnline(ServerOnlineNumMsg serverOnlineMsg)
		{
			
			if (serverOnlines.containsKey(serverOnlineMsg.serverIndex))
			{
				// An existing entry is updated in place; the new message object itself is not
				// stored.
				ServerOnlineNumMsg entry = serverOnlines[serverOnlineMsg.serverIndex];
				entry.olineNum = serverOnlineMsg.olineNum;
				
				entry.updateTime = (System.DateTime.Now.Ticks - System.DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
			}
			else
			{
				serverOnlineMsg.updateTime = (System.DateTime.Now.Ticks - System.DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
				serverOnlines.put(serverOnlineMsg.serverIndex, serverOnlineMsg);
			}
			
			if (((System.DateTime.Now.Ticks - System.DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond - ct) > 60000)
			{
				int num = Onlines;
				if (num > maxOnlineHourDay)
				{
					maxOnlineHourDay = num;
				}
				
				int hour = DateService.CurrentHour;
				
				// Within the same hour ct is kept, so every report after the first minute compares
				// the sum with the maximum.
				if (hour == currentHour)
					return ;
				// The next hour, past midnight, or more than an hour without an update.
				maxOnlinePreHourDay = maxOnlineHourDay;
				maxOnlineHourDay = 0;
				
				preHour = currentHour;
				currentHour = hour;
				ct = (System.DateTime.Now.Ticks - System.DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
			}
		}

		/// <summary>
		/// The last report of each server, by server index, as a copy.
		/// </summary>
		public static HashMap<int, ServerOnlineNumMsg> getServerOnlines()
		{
			// The new map holds the same message objects, which updateOnline later changes in
			// place.
			HashMap<int, ServerOnlineNumMsg> copy = new HashMap<int, ServerOnlineNumMsg>();
			foreach (System.Collections.Generic.KeyValuePair<int, ServerOnlineNumMsg> entry in serverOnlines)
			{
				copy.put(entry.Key, entry.Value);
			}
			return copy;
		}
	}
}
