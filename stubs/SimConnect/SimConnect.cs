// Stand-in for the managed SimConnect library (Microsoft.FlightSimulator.SimConnect.dll): only what the program
// calls. The simulator is the state file named by NORLANIX_SIM (see ../StateFile.cs); its S: lines are the
// simulation variables, in the units the program asks for. Without the file the constructor and the requests
// throw COMException; a request then also queues OnRecvQuit, as when a simulator quits.
//
// As with the real library, answers come through the window given to the constructor: each queued answer posts
// the constructor's message number to that window (Control.FromHandle + BeginInvoke into the control's WndProc,
// which works under Mono too), the form's DefWndProc calls ReceiveMessage, and ReceiveMessage raises the events.
// S: lines are applied like offset lines in the FSUIPC stand-in: only when their text changed since last read,
// so what SetDataOnSimObject wrote stays until the file sets that variable again.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using NorlaNixStandIn;

namespace Microsoft.FlightSimulator.SimConnect
{
    public class SimConnect : IDisposable
    {
        public const uint SIMCONNECT_UNUSED = 0xFFFFFFFF;
        public const uint SIMCONNECT_OBJECT_ID_USER = 0;

        public delegate void RecvOpenEventHandler(SimConnect sender, SIMCONNECT_RECV_OPEN data);
        public delegate void RecvQuitEventHandler(SimConnect sender, SIMCONNECT_RECV data);
        public delegate void RecvExceptionEventHandler(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data);
        public delegate void RecvSimobjectDataBytypeEventHandler(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data);

        public event RecvOpenEventHandler OnRecvOpen;
        public event RecvQuitEventHandler OnRecvQuit;
        public event RecvExceptionEventHandler OnRecvException;
        public event RecvSimobjectDataBytypeEventHandler OnRecvSimobjectDataBytype;

        // The simulation variables, shared by every connection.
        static readonly object sync = new object();
        static readonly Dictionary<string, string> vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, string> applied = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static string loadedPath;

        static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        readonly IntPtr hWnd;
        readonly uint userEvent;
        readonly Queue<Action> queue = new Queue<Action>();
        readonly Dictionary<Enum, List<KeyValuePair<string, SIMCONNECT_DATATYPE>>> definitions = new Dictionary<Enum, List<KeyValuePair<string, SIMCONNECT_DATATYPE>>>();
        readonly Dictionary<Enum, Type> structs = new Dictionary<Enum, Type>();
        bool disposed;

        public SimConnect(string name, IntPtr hWnd, uint userEventWin32, WaitHandle hEventHandle, uint configIndex)
        {
            Load();
            this.hWnd = hWnd;
            userEvent = userEventWin32;
            Post(() => OnRecvOpen?.Invoke(this, new SIMCONNECT_RECV_OPEN()));
        }

        public void AddToDataDefinition(Enum defineId, string datumName, string unitsName, SIMCONNECT_DATATYPE datumType, float epsilon, uint datumId)
        {
            List<KeyValuePair<string, SIMCONNECT_DATATYPE>> datums;
            if (!definitions.TryGetValue(defineId, out datums)) definitions[defineId] = datums = new List<KeyValuePair<string, SIMCONNECT_DATATYPE>>();
            datums.Add(new KeyValuePair<string, SIMCONNECT_DATATYPE>(datumName, datumType));
        }

        public void RegisterDataDefineStruct<T>(Enum defineId)
        {
            structs[defineId] = typeof(T);
        }

        /// <summary>
        /// Answers with OnRecvSimobjectDataBytype: dwData[0] is the struct registered for defineId, filled field by
        /// field in the definition's order from the S: lines (missing ones 0 or ""). Without a definition and a
        /// registered struct the answer is OnRecvException with dwException 1.
        /// </summary>
        public void RequestDataOnSimObjectType(Enum requestId, Enum defineId, uint radiusMeters, SIMCONNECT_SIMOBJECT_TYPE type)
        {
            lock (sync)
            {
                Connected();
                Type t;
                if (!definitions.ContainsKey(defineId) || !structs.TryGetValue(defineId, out t))
                {
                    Post(() => OnRecvException?.Invoke(this, new SIMCONNECT_RECV_EXCEPTION { dwException = 1 }));
                    return;
                }
                var data = new SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE
                {
                    dwRequestID = (uint)Convert.ToInt32(requestId),
                    dwData = new[] { Fill(t, definitions[defineId]) }
                };
                Post(() => OnRecvSimobjectDataBytype?.Invoke(this, data));
            }
        }

        /// <summary>Writes the struct's fields, in the definition's order, into the simulation variables, each also
        /// added as an S: line to writes.log.</summary>
        public void SetDataOnSimObject(Enum defineId, uint objectId, SIMCONNECT_DATA_SET_FLAG flags, object data)
        {
            lock (sync)
            {
                string path = Connected();
                List<KeyValuePair<string, SIMCONNECT_DATATYPE>> datums;
                if (!definitions.TryGetValue(defineId, out datums))
                {
                    Post(() => OnRecvException?.Invoke(this, new SIMCONNECT_RECV_EXCEPTION { dwException = 1 }));
                    return;
                }
                FieldInfo[] fields = Fields(data.GetType());
                int i = 0;
                foreach (var d in datums)
                {
                    if (i >= fields.Length) break;
                    string text;
                    object v = fields[i].GetValue(data);
                    if (d.Value == SIMCONNECT_DATATYPE.LATLONALT && v is SIMCONNECT_DATA_LATLONALT lla)
                    {
                        text = Number(lla.Latitude) + " " + Number(lla.Longitude) + " " + Number(lla.Altitude);
                        i++;
                    }
                    else if (d.Value == SIMCONNECT_DATATYPE.LATLONALT)
                    {
                        var n = new List<string>();
                        for (int k = 0; k < 3 && i < fields.Length; k++) n.Add(Number(Convert.ToDouble(fields[i++].GetValue(data))));
                        text = string.Join(" ", n);
                    }
                    else
                    {
                        text = v is string s ? s : Number(Convert.ToDouble(v));
                        i++;
                    }
                    vars[d.Key] = text;
                    StateFile.LogWrite(path, "S:" + d.Key + "=" + text);
                }
            }
        }

        /// <summary>Raises the events of the answers queued so far.</summary>
        public void ReceiveMessage()
        {
            while (true)
            {
                Action message;
                lock (queue)
                {
                    if (disposed || queue.Count == 0) return;
                    message = queue.Dequeue();
                }
                message();
            }
        }

        public void Dispose()
        {
            lock (queue)
            {
                disposed = true;
                queue.Clear();
            }
        }

        /// <summary>Load for a connection: when the state file is gone the simulator has quit, so OnRecvQuit is
        /// queued before the COMException.</summary>
        string Connected()
        {
            try
            {
                return Load();
            }
            catch (COMException)
            {
                Post(() => OnRecvQuit?.Invoke(this, new SIMCONNECT_RECV()));
                throw;
            }
        }

        void Post(Action message)
        {
            lock (queue) queue.Enqueue(message);
            Control window = hWnd == IntPtr.Zero ? null : Control.FromHandle(hWnd);
            if (window == null) return;
            window.BeginInvoke((MethodInvoker)delegate
            {
                if (disposed || window.IsDisposed) return;
                wndProc.Invoke(window, new object[] { Message.Create(hWnd, (int)userEvent, IntPtr.Zero, IntPtr.Zero) });
            });
        }

        static object Fill(Type t, List<KeyValuePair<string, SIMCONNECT_DATATYPE>> datums)
        {
            object s = Activator.CreateInstance(t);
            FieldInfo[] fields = Fields(t);
            int i = 0;
            foreach (var d in datums)
            {
                if (i >= fields.Length) break;
                string text;
                vars.TryGetValue(d.Key.Trim(), out text);
                if (d.Value == SIMCONNECT_DATATYPE.STRING256)
                {
                    text = text ?? "";
                    if (fields[i].FieldType == typeof(string)) fields[i].SetValue(s, text.Length > 255 ? text.Substring(0, 255) : text);
                    i++;
                }
                else if (d.Value == SIMCONNECT_DATATYPE.LATLONALT)
                {
                    double[] n = Numbers(text, 3);
                    if (fields[i].FieldType == typeof(SIMCONNECT_DATA_LATLONALT))
                        fields[i++].SetValue(s, new SIMCONNECT_DATA_LATLONALT { Latitude = n[0], Longitude = n[1], Altitude = n[2] });
                    else
                        for (int k = 0; k < 3 && i < fields.Length; k++, i++)
                            if (fields[i].FieldType == typeof(double)) fields[i].SetValue(s, n[k]);
                }
                else
                {
                    if (fields[i].FieldType == typeof(double)) fields[i].SetValue(s, Numbers(text, 1)[0]);
                    i++;
                }
            }
            return s;
        }

        /// <summary>The struct's instance fields in declaration order.</summary>
        static FieldInfo[] Fields(Type t) =>
            t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(f => f.MetadataToken).ToArray();

        /// <summary>count numbers from the text; those missing or unreadable are 0.</summary>
        static double[] Numbers(string text, int count)
        {
            double[] n = new double[count];
            string[] p = StateFile.StripComment(text ?? "").Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < count && i < p.Length; i++)
                double.TryParse(p[i], NumberStyles.Float, CultureInfo.InvariantCulture, out n[i]);
            return n;
        }

        static string Number(double v) => v.ToString("R", CultureInfo.InvariantCulture);

        /// <summary>Applies the S: lines of the state file that changed since last read; throws COMException without one.</summary>
        static string Load()
        {
            string path = StateFile.Find();
            if (path == null)
                throw new COMException("SimConnect: no simulator is running (no state file named by " + StateFile.Variable + ")", unchecked((int)0x80004005));
            lock (sync)
            {
                if (path != loadedPath)
                {
                    vars.Clear();
                    applied.Clear();
                    loadedPath = path;
                }
                foreach (string line in StateFile.ReadEntries(path))
                {
                    if (!line.StartsWith("S:", StringComparison.OrdinalIgnoreCase)) continue;
                    int eq = line.IndexOf('=');
                    if (eq < 0)
                    {
                        StateFile.Bad(path, line);
                        continue;
                    }
                    string name = line.Substring(2, eq - 2).Trim();
                    string value = line.Substring(eq + 1).Trim();
                    string old;
                    if (applied.TryGetValue(name, out old) && old == value) continue;
                    applied[name] = value;
                    vars[name] = value;
                }
            }
            return path;
        }
    }

    public class SIMCONNECT_RECV
    {
    }

    public class SIMCONNECT_RECV_OPEN : SIMCONNECT_RECV
    {
    }

    public class SIMCONNECT_RECV_EXCEPTION : SIMCONNECT_RECV
    {
        public uint dwException;
    }

    public class SIMCONNECT_RECV_SIMOBJECT_DATA : SIMCONNECT_RECV
    {
        public uint dwRequestID;
        public object[] dwData;
    }

    public class SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE : SIMCONNECT_RECV_SIMOBJECT_DATA
    {
    }

    public struct SIMCONNECT_DATA_LATLONALT
    {
        public double Latitude;
        public double Longitude;
        public double Altitude;
    }

    public enum SIMCONNECT_DATATYPE
    {
        FLOAT64,
        STRING256,
        LATLONALT
    }

    public enum SIMCONNECT_SIMOBJECT_TYPE
    {
        USER
    }

    public enum SIMCONNECT_DATA_SET_FLAG
    {
        DEFAULT
    }
}
