/*
 * Runs a background loop that, once a second, triggers a log reload on the Graph when the chart is
 * shown, a reload was requested and no load is already in progress. Coordination happens only
 * through flags on the Graph object: flgFileReload requests work, flgFileLoading marks a load in
 * progress, and run_restartflg is raised while the chart is hidden. ProcStart launches the thread
 * and requests a first load; ProcEnd aborts it and drops the thread.
 */
using System;
using System.Threading;


namespace GarlaVo
{
    class ThreadReadLogData
    {
        Graph _myGraph;

        public Thread _threadReadLog;

        bool readlog_bAbort;

        public ThreadReadLogData(Graph _myGraph)
        {
            this._myGraph = _myGraph;

            readlog_bAbort = false;

            _threadReadLog = new Thread(new ThreadStart(ThreadReadLogMethod));
            _threadReadLog.IsBackground = true;

        }

        public void ProcStart()
        {
            _threadReadLog.Start();

            _myGraph.flgFileReload = true;

        }

        public void ProcEnd()
        {
            _threadReadLog.Abort();

            _threadReadLog = null;

        }



        #region スレッド処理

        private void ThreadReadLogMethod()
        {

            while (!readlog_bAbort)
            {

                if (_myGraph.chartShown)
                {

                    //データリロードのイベントが有れば実行する  

                    if (_myGraph.flgFileReload)

                    {

                        //フラグが立っているのに実行できないのは、2画面起動になっている可能性がある

                        if (!_myGraph.flgFileLoading)
                        {

                            // The request flag is cleared before reading, so a reload requested
                            // during readlogdata is picked up on a later pass.
                            _myGraph.flgFileReload = false;

                            _myGraph.readlogdata();
                        }
                        else
                        {
                            // 2回起動する前に画面を切り替えている。

                            Console.WriteLine("flgFileLoading 2重");
                        }

                    }
                }
                else
                {

                    _myGraph.run_restartflg = true;

                }

                Thread.Sleep(1000);

            }

        }
        #endregion

    }
}
