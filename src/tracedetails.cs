/*
 * Traces the route to hostName by pinging it with a TTL that starts at 1 and grows by one per hop,
 * for up to 30 hops, stopping at the first successful reply. Each hop adds a Hashtable to a list
 * that is cleared on each run. The table holds the replying address and elapsed milliseconds when
 * present, the running maximum time and the traced host. setHostName must be called before
 * storeTraceValue, which waits up to 5000 ms per hop and then passes the list to traceDs.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Collections;

namespace PingApps
{
    class tracedetails
    {

        public string hostName;

        public void setHostName(string h)
        {
            hostName = h;
        }

        /// <summary>
        /// Trace details.
        /// </summary>
        public event TraceDetails traceDs;
        public delegate void TraceDetails(ArrayList traceArrayList);

        public event UpdateStatus statusMsg;
        public delegate void UpdateStatus(String message);

        int maxGraphValue = 0;

        /// <summary>
        /// The same list object is cleared and refilled on each storeTraceValue call, and it is
        /// this object that traceDs receives.
        /// </summary>
        ArrayList traceArrayList = new ArrayList();

        public tracedetails()
        {
        }

        public void storeTraceValue()
        {
            Ping pingSender = new Ping();

            PingOptions options = new PingOptions();

            Stopwatch timer = new Stopwatch();

            byte[] buffer = new byte[32];

            options.DontFragment = true;

            // A TTL of 1 makes the first router on the path answer; raising the TTL each hop
            // reaches one router further.
            options.Ttl = 1;

            int maxHops = 30;

            String[] labels = new string[maxHops];

            int maxTemp = 0;

            int currentValue = 0;

            String tempHostName = null;

            String elapsedTime = null;

            maxGraphValue = 0;

            #region clear_arraylist_data
            if (traceArrayList.Count > 0)
            {
                // If the arraylist already contains some data then it will be cleared
                // in order to accept new values in the place. When multiple clicks 
                // in the command button to populate the trace result is made then all
                // the above contained values are cleared to populate new and only
                // latest values with the old values is avoided.
                traceArrayList.Clear();
            }
            #endregion clear_arraylist_data

            // Code added for graph TTL value plotting

            for (int i = 0; i < maxHops; i++)
            {
                Hashtable hashtableParamsForTrace = new Hashtable();

                timer.Reset();

                timer.Start();

                PingReply reply = pingSender.Send(hostName, 5000, buffer, options);

                // A reply with no address adds neither ipAddress nor rtl to the hop's table, and
                // elapsedTime then keeps the previous hop's value.
                if (reply.Address != null)
                {
                    tempHostName = reply.Address.ToString();

                    elapsedTime = timer.ElapsedMilliseconds.ToString();

                    if (tempHostName != null)
                    {
                        hashtableParamsForTrace.Add("ipAddress", tempHostName);
                    }
                    else
                    {
                        tempHostName = "null";

                        hashtableParamsForTrace.Add("ipAddress", tempHostName);
                    }

                    hashtableParamsForTrace.Add("rtl", elapsedTime);
                }

                currentValue = Convert.ToInt16(elapsedTime);

                #region _maximum_ttl_value_
                // Keeps a running maximum across hops; for example, times of 12, 40 and 25 give
                // maxGraph values of 12, 40 and 40.
                maxGraphValue = Math.Max(maxTemp, currentValue);

                maxTemp = maxGraphValue;
                #endregion _maximum_ttl_value_

                hashtableParamsForTrace.Add("maxGraph", maxGraphValue);

                hashtableParamsForTrace.Add("traceHostName", hostName);

                traceArrayList.Add(hashtableParamsForTrace);

                #region _while_loop_stop_condition_
                timer.Stop();

                // Success means the destination itself answered, so the trace ends with that hop's
                // entry already added.
                if (reply.Status == IPStatus.Success)
                {
                    i = maxHops;

                    break;
                }
                else
                if (i < maxHops)
                {
                    labels[i] = i.ToString();
                }
                else
                    break;
                #endregion _while_loop_stop_condition_

                options.Ttl++;
            }

            // Disposed once, after the loop, because the same Ping instance sends every hop.
            pingSender.Dispose();

            traceDs(traceArrayList);
        }


    }
}
