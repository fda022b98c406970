/*
 * Runs a demo of a record pipeline that starts on a button click. Each record is a StringBuilder
 * that moves between blocking queues, one queue per state, and gathers a trail of the states it
 * passes. One long-running task per state takes items from its own queue, does timed CPU work,
 * then adds the item to a queue picked at random from that state's allowed next states. The Sealed
 * task posts each finished trail to the results box through the UI thread. The stoppable variant
 * passes a shared cancellation source that the Stop button or any failing stage can trigger.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ParallelComputing.Classes;

namespace ParallelComputing {
	public partial class frm_Pipelines : Form {

		#region --------==== FIELDS - ThreadingStart ====--------
		ParameterizedThreadStart pts_AddTo_txtResult_LIFO;
		#endregion --------==== FIELDS - ThreadingStart ====--------


		public frm_Pipelines() {
			InitializeComponent();
			// Created once so that every notice posted from a worker thread reuses the same
			// delegate.
			pts_AddTo_txtResult_LIFO = new ParameterizedThreadStart( AddTo_txtResult_LIFO );
		}

		/// <summary>
		/// Puts the newest text above the older text, so the latest entries appear first.
		/// </summary>
		private void AddTo_txtResult_LIFO( object obj ) {
			txtResult.Text
				= string.Format( "{0}\r\n{1}", obj, txtResult.Text );
		}
		private void ChangeColor_btn( object obj ) {
			var my = (Tuple<Button, Color>)obj;
			my.Item1.BackColor = my.Item2;
		}
		private void AddTo_txtResult_NOTICE( string sNotice ) {
			// BeginInvoke runs the update on the form's own thread without making the worker wait,
			// which is needed because the Sealed stage calls this from a background task.
			this.BeginInvoke( pts_AddTo_txtResult_LIFO,
					string.Format( "[{0:HH:mm:ss:fff}] {1}\r\n\t----- -----",
							DateTime.Now, sNotice ) );
		}

		private void btnClr_Click( object sender, EventArgs e ) {
			txtResult.Text = "";
		}

		#region --------==== FIELDS - Row States ====--------
		string[] AllStates = new[] { 
			"Insert", "Insert_Succeeded", "Insert_Failed", 
			"Edit", "Edit_Succeeded", "Edit_Failed", 
			"Deactivate", "Deactivate_Succeeded", "Deactivate_Failed", 
			"Sealed" };
		/// <summary>
		/// Maps each state to the states an item may move to next. Sealed has no entry because its
		/// handler never moves items on.
		/// </summary>
		Dictionary<string, string[]> PossibleNextStates;
		/// <summary>
		/// Holds one unbounded queue per entry in AllStates, so an Add never waits for space.
		/// </summary>
		Dictionary<string, BlockingCollection<StringBuilder>> BlockingCollections;
		#endregion --------==== FIELDS - Row States ====--------

		private void btnRowStates_Click( object sender, EventArgs e ) {
			#region --------==== N/W - Initialize ====--------
			PossibleNextStates = new Dictionary<string, string[]>();
			// Every state except Sealed can lead back to its own action or a failure state, so a
			// record may loop many times before it reaches Sealed.
			PossibleNextStates[ "Insert" ]
				= new[] { "Insert", "Insert_Succeeded", "Insert_Failed" };
			PossibleNextStates[ "Insert_Succeeded" ]
				= new[] { "Edit", "Deactivate", "Sealed" };
			PossibleNextStates[ "Insert_Failed" ]
				= new[] { "Insert" };
			PossibleNextStates[ "Edit" ]
				= new[] { "Edit", "Deactivate", "Edit_Succeeded", "Edit_Failed" };
			PossibleNextStates[ "Edit_Succeeded" ]
				= new[] { "Edit", "Deactivate", "Sealed" };
			PossibleNextStates[ "Edit_Failed" ]
				= new[] { "Edit" };
			PossibleNextStates[ "Deactivate" ]
				= new[] { "Edit", "Deactivate", "Deactivate_Succeeded", "Deactivate_Failed" };
			PossibleNextStates[ "Deactivate_Succeeded" ]
				= new[] { "Edit", "Sealed" };
			PossibleNextStates[ "Deactivate_Failed" ]
				= new[] { "Deactivate" };

			BlockingCollections = new Dictionary<string, BlockingCollection<StringBuilder>>();
			foreach ( var item in AllStates )
				BlockingCollections[ item ] = new BlockingCollection<StringBuilder>();
			#endregion --------==== N/W - Initialize ====--------

			Stage_Start();
			var tskFctry
				= new TaskFactory( TaskCreationOptions.LongRunning, TaskContinuationOptions.None );
			// Starts nine stage consumers. LongRunning fits here because each task blocks on its
			// queue for as long as the pipeline runs.
			foreach ( var stage in AllStates.Where( s => s != "Sealed" ) ) {
				tskFctry.StartNew(
						() => WorkOfAStage( stage, WorkInAllTheIterations_ForSimplicity ) );
				// This sleep runs on the UI thread, so the nine starts freeze the window for about
				// 900 ms.
				Thread.Sleep( 100 );
			}
			tskFctry.StartNew(
					() => WorkOfAStage( "Sealed", WorkInSealedIteration ) );
			tskFctry.StartNew(
					() => CompleteAddingToCollections( 10000 ) );
		}

		private void Stage_Start() {
			// Loads indexes 0 to NumRows-1 into the Insert queue before any consumer starts.
			// Because the loop runs in parallel, the insertion order is not fixed: with 1000 rows,
			// trails begin "0" to "999" in any order.
			Parallel.For( 0, (long)NumRows.Value, i => {
				var sBlder = new StringBuilder();
				BlockingCollections[ "Insert" ].Add( sBlder.Append( i ) );
			} );
		}

		/// <summary>
		/// Iterate over a Stage & Work Per taken item in the given stage
		/// </summary>
		/// <param name="CurrentStatus">Current Status to iterate over</param>
		private void WorkOfAStage( string CurrentStatus, Action<string, StringBuilder, Random> ActionOnEachItem ) {
			var rndm = new Random();
			// The loop waits whenever the queue is empty and keeps each taken item for the action.
			foreach ( var item in BlockingCollections[ CurrentStatus ].GetConsumingEnumerable() ) {
				ActionOnEachItem.Invoke( CurrentStatus, item, rndm );
			}
		}
		private void WorkInAllTheIterations_ForSimplicity(
				string CurrentStage, StringBuilder SBldr, Random r ) {
			SBldr.Append( " --> " );
			SBldr.Append( CurrentStage );

			// Turns the milliseconds setting into a fraction, so 250 becomes 0.25.
			Utilities.DoCpuIntensiveOperation(
					(double)NumMilliSecsIter.Value / 1000 );

			GoToNextStage( CurrentStage, SBldr, r );
		}
		private void WorkInSealedIteration( string CurrentStage, StringBuilder SBldr, Random r ) {
			SBldr.Append( " --> " );
			SBldr.Append( CurrentStage );

			AddTo_txtResult_NOTICE( SBldr.ToString() );
		}

		private void CompleteAddingToCollections( int MilliSecs ) {
			Thread.Sleep( MilliSecs );
			BlockingCollections
				.Select( x => { x.Value.CompleteAdding(); return x.Key; } ).ToList();
		}

		private void GoToNextStage( string CurrentStage, StringBuilder SBldr, Random r ) {
			var arrPossNextNodes
				= PossibleNextStates[ CurrentStage ];
			var NextNode
				= arrPossNextNodes[ r.Next( 0, arrPossNextNodes.Length ) ];
			BlockingCollections[ NextNode ].Add( SBldr );
		}


		#region --------==== FIELDS - for Stoppable methods ====--------
		CancellationTokenSource CancTokSrc;
		#endregion --------==== FIELDS - for Stoppable methods ====--------

		private void WorkOfAStage(
				string CurrentStatus, Action<string, StringBuilder, Random, CancellationToken> ActionOnEachItem
				, CancellationTokenSource cts ) {
			var rndm = new Random();
			try {
				var cToken = cts.Token;
				foreach ( var item in BlockingCollections[ CurrentStatus ].GetConsumingEnumerable() ) {
					// The check runs only after an item has been taken, so a stage waiting on an
					// empty queue will not see the cancellation until another item arrives.
					if ( cToken.IsCancellationRequested )
						break;
					ActionOnEachItem.Invoke( CurrentStatus, item, rndm, cToken );
				}
			}
			catch ( Exception e ) {
				// Cancelling the shared source makes every other stage stop at its next check or
				// blocked Add. A cancellation exception is expected here and is swallowed, while
				// any other exception is rethrown.
				cts.Cancel();
				if ( e is OperationCanceledException == false )
					throw;
			}
			finally {
				CompleteAddingToCollections( 1 );
			}
		}
		private void WorkInAllTheIterations_ForSimplicity(
				string CurrentStage, StringBuilder SBldr, Random r, CancellationToken token ) {
			SBldr.Append( " --> " );
			SBldr.Append( CurrentStage );

			Utilities.DoCpuIntensiveOperation(
					(double)NumMilliSecsIter.Value / 1000 );

			GoToNextStage( CurrentStage, SBldr, r, token );
		}

		private void GoToNextStage( string CurrentStage, StringBuilder SBldr, Random r, CancellationToken token ) {
			var arrPossNextNodes
				= PossibleNextStates[ CurrentStage ];
			var NextNode
				= arrPossNextNodes[ r.Next( 0, arrPossNextNodes.Length ) ];
			// Once the token is cancelled, this Add throws OperationCanceledException, and the
			// catch block in the calling stage handles it.
			BlockingCollections[ NextNode ].Add( SBldr, token );
		}

		private void btnRowStates_Stoppable_Click( object sender, EventArgs e ) {
			#region --------==== N/W - Initialize ====--------
			PossibleNextStates = new Dictionary<string, string[]>();
			PossibleNextStates[ "Insert" ]
				= new[] { "Insert", "Insert_Succeeded", "Insert_Failed" };
			PossibleNextStates[ "Insert_Succeeded" ]
				= new[] { "Edit", "Deactivate", "Sealed" };
			PossibleNextStates[ "Insert_Failed" ]
				= new[] { "Insert" };
			PossibleNextStates[ "Edit" ]
				= new[] { "Edit", "Deactivate", "Edit_Succeeded", "Edit_Failed" };
			PossibleNextStates[ "Edit_Succeeded" ]
				= new[] { "Edit", "Deactivate", "Sealed" };
			PossibleNextStates[ "Edit_Failed" ]
				= new[] { "Edit" };
			PossibleNextStates[ "Deactivate" ]
				= new[] { "Edit", "Deactivate", "Deactivate_Succeeded", "Deactivate_Failed" };
			PossibleNextStates[ "Deactivate_Succeeded" ]
				= new[] { "Edit", "Sealed" };
			PossibleNextStates[ "Deactivate_Failed" ]
				= new[] { "Deactivate" };

			BlockingCollections = new Dictionary<string, BlockingCollection<StringBuilder>>();
			foreach ( var item in AllStates )
				BlockingCollections[ item ] = new BlockingCollection<StringBuilder>();

			// A fresh source on each start, so an earlier Stop does not affect a new run.
			CancTokSrc = new CancellationTokenSource();
			#endregion --------==== N/W - Initialize ====--------

			Stage_Start();
			var tskFctry
				= new TaskFactory( TaskCreationOptions.LongRunning, TaskContinuationOptions.None );
			foreach ( var stage in AllStates.Where( s => s != "Sealed" ) ) {
				tskFctry.StartNew(
						() => WorkOfAStage(
								stage,
								WorkInAllTheIterations_ForSimplicity,
								CancTokSrc ) );
				Thread.Sleep( 100 );
			}
			tskFctry.StartNew(
					() => WorkOfAStage(
							"Sealed",
							WorkInSealedIteration ) );
		}

		private void btnStop_Click( object sender, EventArgs e ) {
			// Until a stoppable run has started, CancTokSrc is null and there is nothing to stop.
			CancTokSrc?.Cancel();
		}

	}
}
