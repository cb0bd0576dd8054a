using System;
using System.Net;
using System.Threading;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Collections;

namespace PingApps
{
    /// <summary>
    /// Sends one ping to hostName per sendPing call and reports the counts, round-trip time, TTL
    /// and DNS name through sndResult.
    /// </summary>
    class workerthread
    {
        public string hostName;
        public string dnsName;
        public string hostIpAddress;
        public string ipAddress;
        public int gridIndex;
        public string givenUserName;
        public string successHostName;
        public string failureHostName;
        public string droppedHostName;

        int bufferSize = -1;
        int badCount = 0;
        MainForm Frm1;
        /// <summary>
        /// h holds the result of the latest sendPing; each call fills a new table, so a second
        /// sendPing on the same instance reports again.
        /// </summary>
        Hashtable h;
        ArrayList roundTripTimeList;
        ArrayList ttlTimeList;
        int pingCount;
        /// <summary>
        /// Static, so the count of successful pings is shared by every instance and thread.
        /// </summary>
        static int pingInstance = 0;

        /* Message  Process */
        static Thread pingStart = null;

        /// <summary>
        /// Event to return the SUCC, FAIL, DRP (ICMP sending) results.
        /// </summary>
        public event SendResult sndResult;
        public delegate void SendResult(Hashtable tbl);

        public void setIndex(int index)
        {
            gridIndex = index;
        }

        /// <summary>
        /// Function that sets the user given Name parameter dynamically.
        /// </summary>
        /// <param name="s"></param>
        public void setgivenUserName(string s)
        {
            givenUserName = s;
        }

        public void setHostName(string h)
        {
            hostName = h;
        }

        public void setIpAddress(string ip)
        {
            hostIpAddress = ip;
        }

        /// <summary>
        /// Each call sends exactly one ping, so successCount and failureCount are each 0 or 1.
        /// </summary>
        public void sendPing()
        {

            /* ICMP sending code start */
            int timeout = 1000;
            int bufferByteSize = 32;
            byte[] buffer = new byte[bufferByteSize]; //bufferByteSize = 32
            int SUCCESS = 0;
            int FAILURE = 0;

            int TTLtotal = 0;

            Ping pingSender = new Ping();
            PingOptions options = new PingOptions();

            /* The Y - Axis values of the graph responses that needs 
             * to be made available for plotting in the curseView graph.
             * 
             * This variable holds the X axis hostName and Y - Axis RTL values
             * _dataLabel - Holds the graph label of the ping*/
            double _dataObj = -1,
                _dataLabel = -1;

            /* ICMP sending code start */
            try
            {
                roundTripTimeList = new ArrayList();

                ttlTimeList = new ArrayList();

                // options holds the default TTL and fragmentation settings.
                PingReply reply = pingSender.Send(hostName, timeout, buffer, options);

                if (reply == null)
                {
                    Debug.WriteLine("rep value :" + reply);

                    return;
                }

                if (reply.Status == IPStatus.Success)
                {
                    // A DNS lookup runs only on success; if it throws, dnsName keeps its value and
                    // the reply is still counted.
                    try
                    {
                        IPHostEntry hostEntry = Dns.GetHostEntry(hostName);

                        dnsName = hostEntry.HostName.ToString();
                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                    }

                    successHostName = hostName;

                    SUCCESS++;

                    // Records the shared success count from before this ping as the graph label,
                    // so the first success is labelled 0, and counts this one in the same step.
                    _dataLabel = Interlocked.Increment(ref pingInstance) - 1;

                    /* Add the X - Axis data with Y - Axis data 
                     * to be plot in the curse view graph
                     * */
                    // Data that need to be plot in the graph. hostName being the X axis, 
                    // and the RTT being the Y axis
                    _dataObj = reply.RoundtripTime;

                    // Arraylist has the round trip time 
                    roundTripTimeList.Add(reply.RoundtripTime.ToString());

                    // Only one reply is added, so ttlAverage carries that single reply's TTL.
                    TTLtotal += reply.Options.Ttl;

                    ttlTimeList.Add(reply.Options.Ttl.ToString());

                    if (ipAddress == null)
                    {
                        // Added to store the ip if found in the response
                        ipAddress = (reply.Address).ToString();
                    }

                    // bufferSize stays -1 until the first reply and is then fixed at 32, the size
                    // of buffer.
                    if (bufferSize == -1)
                    {
                        bufferSize = bufferByteSize;
                    }
                }
                else if (reply.Status != IPStatus.Success)
                {
                    // A failed reply puts "0" in both lists, so the graph shows a zero instead of
                    // a gap.
                    FAILURE++;

                    roundTripTimeList.Add("0");

                    ttlTimeList.Add("0");

                    // With no reply address, the host name given for the ping is reported in place
                    // of an IP.
                    if (ipAddress == null)
                    {
                        // Added to store the ip if found in the response
                        ipAddress = hostName;
                    }

                    if (bufferSize == -1)
                    {
                        bufferSize = bufferByteSize;
                    }
                }
            }
            catch (Exception)
            {
                // A ping that throws, for example for a name that does not resolve, counts as a
                // failure. The thread waits a second; once badCount exceeds 3 the method returns
                // and no result is raised.
                FAILURE++;

                Thread.Sleep(1000);

                badCount++;
                
                if (badCount > 3)
                {
                    // abort thread
                    return;
                }
            }
            finally
            {
                pingSender.Dispose();
            }

            #region ICMP RESULTS OVER
            h = new Hashtable();

            h.Add("RoundTripTime", roundTripTimeList);

            h.Add("TTL", ttlTimeList);

            h.Add("hostName", hostName);

            h.Add("givenUserName", givenUserName);

            h.Add("ipAddress", ipAddress);

            h.Add("successCount", SUCCESS.ToString());

            h.Add("failureCount", FAILURE.ToString());

            h.Add("bufferSize", bufferSize.ToString());

            h.Add("ttlAverage", TTLtotal.ToString());

            h.Add("dnsName", dnsName);
            #endregion ICMP RESULTS OVER

            /* Add all the values at one go to plot the details 
             * in the curderView graph*/
            h.Add("hostdata", _dataObj);

            // The value stays -1 when no ping succeeded.
            h.Add("labels", _dataLabel);

            h.Add("gridIndex", gridIndex);

            // Throws if no handler is attached to sndResult.
            sndResult(h);
        }

    }
}
