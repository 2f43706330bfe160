/*
 * Holds one player's copy of a task. copyTask fills the definition fields from a Task. The
 * player-side fields, such as the ids, state, accept time and finish count, are set through the
 * properties. serialize passes a subset of the fields through an ObjectSerializer in a fixed
 * order. The properties are plain virtual get/set pairs with no checks, so any value, including a
 * null string, is accepted.
 */
namespace com.jalneza.base_Renamed.domain
{
	using System;
	using BaseObject = com.jalneza.base_Renamed.object_Renamed.BaseObject;
	using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;
	/// <summary>
	/// Extends BaseObject and overrides its serialize hook; it holds only ints, strings and a
	/// DateTime.
	/// </summary>
	public class PlayerTask:BaseObject
	{
		virtual public string PlayerTaskID
		{
			get
			{
				return playerTaskID;
			}
			
			set
			{
				playerTaskID = value;
			}
			
		}
		virtual public string PlayerID
		{
			get
			{
				return playerID;
			}
			
			set
			{
				playerID = value;
			}
			
		}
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
		virtual public int State
		{
			get
			{
				return state;
			}
			
			set
			{
				state = value;
			}
			
		}
		virtual public DateTime AcceptTime
		{
			get
			{
				return acceptTime;
			}
			
			set
			{
				acceptTime = value;
			}
			
		}
		virtual public string StateDec
		{
			get
			{
				return stateDec;
			}
			
			set
			{
				stateDec = value;
			}
			
		}
		virtual public int TaskType
		{
			get
			{
				return taskType;
			}
			
			set
			{
				taskType = value;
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
		virtual public string Name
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
		virtual public string Description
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
		virtual public string DetailDesc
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
		virtual public string Reward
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
		virtual public string TriggerTaskIDs
		{
			get
			{
				return triggerTaskIDs;
			}
			
			set
			{
				triggerTaskIDs = value;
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
		virtual public int FinishNum
		{
			get
			{
				return finishNum;
			}
			
			set
			{
				finishNum = value;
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
		
		virtual public int NextTask
		{
			get
			{
				return nextTask;
			}
			
			set
			{
				nextTask = value;
			}
			
		}
		virtual public int GoToPanelNum
		{
			get
			{
				return goToPanelNum;
			}
			
			set
			{
				goToPanelNum = value;
			}
			
		}
		/// <summary>
		/// Defaults: state and taskType start at 1, stateDec at the empty string and the other ints
		/// at 0; the other strings are null and acceptTime is DateTime.MinValue until set.
		/// </summary>
		private System.String playerTaskID;
		private System.String playerID;
		private int taskID = 0;
		private int state = 1;
		private System.DateTime acceptTime;
		private System.String stateDec = "";
		private int taskType = 1;
		private int difficulty = 0;
		private System.String name;
		private System.String description;
		private System.String detailDesc;
		private System.String reward;
		private System.String triggerTaskIDs;
		private int taskFlag = 0;
		private int maxFinish = 0;
		private int finishNum = 0;
		
		private int taskIndex = 0;
		
		private int nextTask = 0;
		
		
		private int goToPanelNum = 0;
		
		/// <summary>
		/// Nine of the nineteen fields go through ar in this order, each replaced by what ar
		/// returns, with finishNum before maxFinish. playerTaskID, playerID, acceptTime, stateDec,
		/// difficulty, detailDesc, triggerTaskIDs, taskFlag, taskIndex and nextTask are left out,
		/// and base.serialize is not called.
		/// </summary>
		public override void  serialize(ObjectSerializer ar)
		{
			taskID = ar.sInt(taskID);
			state = ar.sInt(state);
			taskType = ar.sInt(taskType);
			name = ar.sString(name);
			description = ar.sString(description);
			reward = ar.sString(reward);
			finishNum = ar.sInt(finishNum);
			maxFinish = ar.sInt(maxFinish);
			goToPanelNum = ar.sInt(goToPanelNum);
		}
		
		/// <summary>
		/// Copies the definition fields from task, mapping Type to taskType, TriggerTaskID to
		/// triggerTaskIDs and NextTaskID to nextTask. playerTaskID, playerID, state, acceptTime,
		/// stateDec and finishNum keep their values. A null task throws NullReferenceException on
		/// the first read.
		/// </summary>
		virtual public void  copyTask(Task task)
		{
			taskID = task.TaskID;
			difficulty = task.Difficulty;
			name = task.Name;
			description = task.Description;
			detailDesc = task.DetailDesc;
			taskType = task.Type;
			reward = task.Reward;
			taskFlag = task.TaskFlag;
			triggerTaskIDs = task.TriggerTaskID;
			maxFinish = task.MaxFinish;
			taskIndex = task.TaskIndex;
			nextTask = task.NextTaskID;
			// DetailDesc also serves as the panel number, so "4" sets goToPanelNum to 4. When it
			// is null, goToPanelNum keeps its value. Text that is not an integer makes Parse throw
			// FormatException after the other fields have already been copied.
			if (task.DetailDesc != null)
				goToPanelNum = System.Int32.Parse(task.DetailDesc);
		}
	}
}
