/*
 * Wraps a shared-memory accessor so that one numbered input's signal values can be read into, or
 * written from, an LVEmsSignal. The constructor creates the accessor, ConnectSharedMemory and
 * Disconnect pass straight through to it, and Read and Write catch every exception, returning a
 * fresh signal or false.
 */
using System;
using LabVolt.Acq;

namespace LVBridge
{
    public class LVBridge
    {
        private LVBridgeSharedMem SharedMemAcessor;

        public LVBridge()
        {
            SharedMemAcessor = new LVBridgeSharedMem();
        }

        public void ConnectSharedMemory()
        {
            SharedMemAcessor.ConnectToShareMem();
        }

        public unsafe LVEmsSignal Read(int anInput)
        {
            // GetData is handed this four-slot stack buffer, and slots 0 to 3 are then read as
            // amplitude, frequency, phase and DC.
            double* values = stackalloc double[4];
            LVEmsSignal signal;

            try
            {
                SharedMemAcessor.GetData(anInput, values);
                signal = new LVEmsSignal();
                signal.amplitude = values[0];
                signal.frequency = values[1];
                signal.phase = values[2];
                signal.DC = values[3];
                // The waveform and the -800 to 800 range are fixed here whatever the input number.
                signal.waveForm = LVEmsSignal.WaveForm.SIN;
                signal.min = -800;
                signal.max = 800;
            }
            catch (Exception)
            {
                // Any exception from GetData yields a newly constructed signal carrying none of
                // the read values.
                signal = new LVEmsSignal();
            }
            return signal;
        }

        public bool Write(LVEmsSignal signal, int anInput)
        {
            try
            {
                // The arguments go in the order amplitude, frequency, DC, phase, which differs
                // from the buffer order used in Read.
                SharedMemAcessor.SetData(anInput, signal.amplitude, signal.frequency, signal.DC, signal.phase);
                return true;
            }
            catch (Exception)
            {
                // Any exception is reported only as false.
                return false;
            }
        }

        public void Disconnect()
        {
            SharedMemAcessor.Disconnect();
        }
    }
}
