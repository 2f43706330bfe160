/*
 * Defines a task template with its id, difficulty, texts, type, reward, triggering and follow-up
 * task ids, finish limit and index. PlayerTask.copyTask reads every property here to fill a
 * player's copy, so a change in any field's meaning carries over to that class.
 */
namespace com.jalneza.base_Renamed.domain
{
	
	public class Task
	{
		virtual public int TaskID
		{
			get
			{
				return taskID;
			}
			
			set
			{
				taskID = value;
			}
			
		}
		virtual public int Difficulty
		{
			get
			{
				return difficulty;
			}
			
			set
			{
				difficulty = value;
			}
			
		}
		virtual public System.String Name
		{
			get
			{
				return name;
			}
			
			set
			{
				name = value;
			}
			
		}
		virtual public System.String Description
		{
			get
			{
				return description;
			}
			
			set
			{
				description = value;
			}
			
		}
		/// <summary>
		/// PlayerTask.copyTask parses a non-null DetailDesc with Int32.Parse, so it must hold
		/// integer text such as "7" or be null.
		/// </summary>
		virtual public System.String DetailDesc
		{
			get
			{
				return detailDesc;
			}
			
			set
			{
				detailDesc = value;
			}
			
		}
		virtual public int Type
		{
			get
			{
				return type;
			}
			
			set
			{
				type = value;
			}
			
		}
		virtual public System.String Reward
		{
			get
			{
				return reward;
			}
			
			set
			{
				reward = value;
			}
			
		}
		virtual public System.String TriggerTaskID
		{
			get
			{
				return triggerTaskID;
			}
			
			set
			{
				triggerTaskID = value;
			}
			
		}
		virtual public int TaskFlag
		{
			get
			{
				return taskFlag;
			}
			
			set
			{
				taskFlag = value;
			}
			
		}
		virtual public int MaxFinish
		{
			get
			{
				return maxFinish;
			}
			
			set
			{
				maxFinish = value;
			}
			
		}
		virtual public int TaskIndex
		{
			get
			{
				return taskIndex;
			}
			
			set
			{
				taskIndex = value;
			}
			
		}
		virtual public int NextTaskID
		{
			get
			{
				return nextTaskID;
			}
			
			set
			{
				nextTaskID = value;
			}
			
		}
		/// <summary>
		/// difficulty and type default to 1, the other ints to 0 and the strings to null; copyTask
		/// passes these into a PlayerTask whose own difficulty default is 0.
		/// </summary>
		private int taskID;
		private int difficulty = 1;
		private System.String name;
		private System.String description;
		private System.String detailDesc;
		private int type = 1;
		private System.String reward;
		private System.String triggerTaskID;
		private int taskFlag;
		private int maxFinish;
		
		private int taskIndex = 0;
		
		/// <summary>
		/// Copied into PlayerTask.NextTask by copyTask.
		/// </summary>
		private int nextTaskID = 0;
	}
}
