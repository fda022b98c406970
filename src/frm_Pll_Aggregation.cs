/*
 * Builds a random list of people, each with a set of favourite numbers from 1 to 9, and then
 * counts how many people favour each number in three ways: a plain loop, a PLINQ GroupBy, and
 * ParallelEnumerable.Aggregate with per-partition tables. One of the two generator buttons must
 * run first, because it fills People and then enables the three counting buttons. Every result
 * goes through AddTo_txtResult_NOTICE, which queues a timestamped line to the UI thread with
 * BeginInvoke. The LINQ button is a separate SelectMany/GroupBy exercise on a small fixed table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Threading.Tasks;
using ParallelComputing.Classes;

namespace ParallelComputing
{
    public partial class frm_Pll_Aggregation : Form
    {
        /// <summary>
        /// Either a List or, after the parallel generator, a deferred Concat chain over the
        /// per-worker lists, so each enumeration walks all of those lists again.
        /// </summary>
        IEnumerable<Person> People;
        readonly object PeopleLock = new object();
        private int MIN_NUMBER = 1, MAX_NUMBER_Exclusive = 10;
        int MAX_NUMBER_OF_NUMBERS_Exclusive;
        ParameterizedThreadStart pts_AddTo_txtResult_LIFO;


        public frm_Pll_Aggregation()
        {
            InitializeComponent();
            pts_AddTo_txtResult_LIFO = new ParameterizedThreadStart(AddTo_txtResult_LIFO);
            // With MIN_NUMBER 1 and MAX_NUMBER_Exclusive 10 this is 10, so Next(1, 10) picks 1 to
            // 9 numbers for each person.
            MAX_NUMBER_OF_NUMBERS_Exclusive = MAX_NUMBER_Exclusive - MIN_NUMBER + 1;
        }


        private void btnLinq_Click(object sender, EventArgs e)
        {
            DataTable FriendsDT = GetAllWhoAreFriends();
            DataRow[] Friends = new DataRow[FriendsDT.Rows.Count];
            FriendsDT.Rows.CopyTo(Friends, 0);
            // The rows give "3,5", "4", "1,4", "2,3" and "1", which flatten to 3,5,4,1,4,2,3,1.
            var FriendIDs = Friends.SelectMany(OnePerson => OnePerson["FriendIDs"].ToString().Split(','));

            AddTo_txtResult_NOTICE(string.Format("SelectMany gives all the friends in 1 list, multiple times. That is, it flattens the lists of all the persons into one list:\r\n{0}", string.Join(", ", FriendIDs)));

            // For that input the result is 3 (2), 5 (1), 4 (2), 1 (2), 2 (1), with groups in the
            // order their keys first appear.
            var FriendIDs_WithCountsOf = FriendIDs.GroupBy(Frnd => Frnd).Select(Frnd => string.Format("{0} ({1})", Frnd.Key, Frnd.Count()));
            AddTo_txtResult_NOTICE(string.Format("Final result: {0}", string.Join(", ", FriendIDs_WithCountsOf)));
        }


        private void btnGetPeopleDigits_Seq_Click(object sender, EventArgs e)
        {
            Utilities.TimedAction(GetPeopleDigits_Seq,
                "Get favorite numbers of people SEQUENTIALLY.", pts_AddTo_txtResult_LIFO);

            ShowTotalPeople();
            ShowAnalyzeButtons();
        }

        void GetPeopleDigits_Seq()
        {
            People = new List<Person>();

            var Rand = new Random();
            var LocalListOfPeople = new List<Person>();

            for (int iCount = 0; iCount < NumPeople.Value; iCount++)
            {
                Person OnePerson = new Person();
                // The draws go into a HashSet, so repeated draws merge and a person can end up
                // with fewer numbers than were drawn.
                for (int i = Rand.Next(1, MAX_NUMBER_OF_NUMBERS_Exclusive); i > 0; --i)
                    OnePerson.FavoriteNumbers.Add(Rand.Next(MIN_NUMBER, MAX_NUMBER_Exclusive));

                LocalListOfPeople.Add(OnePerson);
            }

            People = LocalListOfPeople;
        }


        private void btnGetPeopleDigits_Click(object sender, EventArgs e)
        {
            Utilities.TimedAction(GetPeopleDigits,
                "Get favorite numbers of people PARALLELY.", pts_AddTo_txtResult_LIFO);

            ShowTotalPeople();
            ShowAnalyzeButtons();
        }

        void GetPeopleDigits()
        {
            People = new List<Person>();

            // Each worker gets its own list and its own Random, seeded from a fresh Guid. Separate
            // seeds keep workers created at the same moment from producing identical sequences,
            // and separate lists mean the body needs no lock.
            Parallel.For(0, (long)NumPeople.Value, () => new Tuple<List<Person>, Random>(new List<Person>(), new Random(Guid.NewGuid().GetHashCode())),
                           (iCur, LoopState, LocalTuple) =>
                           {
                               Person OnePerson = new Person();
                               for (int i = LocalTuple.Item2.Next(1, MAX_NUMBER_OF_NUMBERS_Exclusive); i > 0; --i)
                                   OnePerson.FavoriteNumbers.Add(LocalTuple.Item2.Next(MIN_NUMBER, MAX_NUMBER_Exclusive));

                               LocalTuple.Item1.Add(OnePerson);
                               return LocalTuple;
                           }, LocalTuple =>
                                   {
                                       // The local-finally delegate runs once per worker, and
                                       // several can run at the same time. The lock serialises the
                                       // read-and-replace of People.
                                       lock (PeopleLock)
                                           People = People.Concat(LocalTuple.Item1);
                                   }
            );
        }

        private void btnSeq_Click(object sender, EventArgs e)
        {
            Utilities.TimedAction(GetCountsOfFavoriteNumbers_Seq,
                "For each number, get how many favor it, SEQUENTIALLY.", pts_AddTo_txtResult_LIFO);
        }

        void GetCountsOfFavoriteNumbers_Seq()
        {
            // Every key from 1 to 9 starts at a boxed 0. Without this, the first lookup of a
            // number would return null, and ToString on it would throw.
            Hashtable ResultSet = CreateEmptyResultSet();

            foreach (var OnePerson in People)
                foreach (var FavNum in OnePerson.FavoriteNumbers)
                    ResultSet[FavNum] = int.Parse(ResultSet[FavNum].ToString()) + 1;

            AddTo_txtResult_NOTICE(GetHashTable(ResultSet));
        }


        private void btnPLinq_Click(object sender, EventArgs e)
        {
            Utilities.TimedAction(GetCountsOfFavoriteNumbers_PLinq,
                "For each number, get how many favor it, USING PLINQ.", pts_AddTo_txtResult_LIFO);
        }

        void GetCountsOfFavoriteNumbers_PLinq()
        {
            // Only numbers that someone actually chose get a group, and PLINQ does not fix the
            // order of the groups.
            var Result = People.AsParallel().SelectMany(OnePerson => OnePerson.FavoriteNumbers).GroupBy(FavNum => FavNum).
                Select(FavNum => string.Format("{0} ({1})", FavNum.Key, FavNum.Count()));

            AddTo_txtResult_NOTICE(string.Join("\t\t", Result));
        }

        private void btnPllEnumerableAgg_Click(object sender, EventArgs e)
        {
            Utilities.TimedAction(GetCountsOfFavoriteNumbers_PllEnumerableAgg,
                "For each number, get how many favor it, USING ParallelEnumerable.Aggregate.", pts_AddTo_txtResult_LIFO);
        }

        void GetCountsOfFavoriteNumbers_PllEnumerableAgg()
        {
            // The seed factory gives each partition its own table, so the update delegate needs no
            // locking. The combine delegate adds each partition's counts into the accumulated
            // table, and the last delegate formats the merged table once.
            var Result = People.AsParallel().
                    Aggregate(() => CreateEmptyResultSet(),
                    (localResultSet, OnePerson) => { foreach (var FavNum in OnePerson.FavoriteNumbers) localResultSet[FavNum] = int.Parse(localResultSet[FavNum].ToString()) + 1; return localResultSet; },
                    (finalResultSet, localResultSet) => { foreach (var FavNum in localResultSet.Keys) finalResultSet[FavNum] = int.Parse(finalResultSet[FavNum].ToString()) + int.Parse(localResultSet[FavNum].ToString()); return finalResultSet; },
                    finalResultSet => GetHashTable(finalResultSet));

            AddTo_txtResult_NOTICE(Result);
        }

        #region Functions

        private DataTable GetAllWhoAreFriends()
        {
            return new DataTable
            {
                Columns = {
                    { "ID", Type.GetType("System.Int32") },
                    { "FriendIDs", Type.GetType("System.String") }
                },
                Rows = {
                    { 1, "3,5" }, { 2, "4" }, { 3, "1,4" }, { 4, "2,3" }, { 5, "1" }
                }
            };
        }

        Hashtable CreateEmptyResultSet()
        {
            var Return = new Hashtable();

            for (int i = MIN_NUMBER; i < MAX_NUMBER_Exclusive; i++)
                Return[i] = 0;

            return Return;
        }

        string GetHashTable(Hashtable HTbl)
        {
            string R = "";

            // Hashtable does not fix its key order. Because R starts empty, the result begins with
            // two tabs.
            foreach (int i in HTbl.Keys)
                R = string.Format("{0}\t\t{1} ({2})", R, i, HTbl[i]);

            return R;
        }

        private void AddTo_txtResult_LIFO(object obj)
        {
            // Prepends, so the newest message is at the top. This touches the control directly and
            // must run on the UI thread.
            txtResult.Text = string.Format("{0}\r\n{1}", obj, txtResult.Text);
        }

        private void AddTo_txtResult_NOTICE(string sNotice)
        {
            // BeginInvoke queues the write to the UI thread and returns without waiting, so this
            // can be called from worker threads.
            BeginInvoke(pts_AddTo_txtResult_LIFO, string.Format("[{0:HH:mm:ss:fff}] {1}\r\n\t----- -----", DateTime.Now, sNotice));
        }

        #endregion   //Functions

        #region Event Handlers

        private void btnClr_Click(object sender, EventArgs e)
        {
            txtResult.Text = "";
        }

        #endregion   //Event Handlers

        void ShowAnalyzeButtons()
        {
            btnSeq.Enabled = true;
            btnPLinq.Enabled = true;
            btnPllEnumerableAgg.Enabled = true;
        }

        void ShowTotalPeople()
        {
            // Count() enumerates People. After a parallel run, that walks the whole Concat chain.
            AddTo_txtResult_NOTICE(string.Format("{0:###,###,###,###} people gave their favorite numbers.", People.Count()));
        }

        class Person
        {
            /// <summary>
            /// A set, so each number is held at most once per person, and a person adds at most 1
            /// to that number's count.
            /// </summary>
            public HashSet<int> FavoriteNumbers = new HashSet<int>();
        }
    }
}
