// Stand-in for LabVolt.Acq's LVBridgeSharedMem: the shared memory is one table in the process.
namespace LabVolt.Acq
{
    public class LVBridgeSharedMem
    {
        private static readonly double[,] Table = new double[16, 4];
        private double[,] view;

        public void ConnectToShareMem()
        {
            view = Table;
        }

        public unsafe void GetData(int anInput, double* values)
        {
            for (int i = 0; i < 4; i++)
            {
                values[i] = view[anInput, i];
            }
        }

        public void SetData(int anInput, double amplitude, double frequency, double DC, double phase)
        {
            view[anInput, 0] = amplitude;
            view[anInput, 1] = frequency;
            view[anInput, 2] = phase;
            view[anInput, 3] = DC;
        }

        public void Disconnect()
        {
            view = null;
        }
    }
}
