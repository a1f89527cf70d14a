/*
 * Writes one signal to input 0 through a connected bridge, reads it back, prints its six fields,
 * then disconnects.
 */
#:project src/LVBridge.csproj
using LabVolt.Acq;

LVBridge.LVBridge bridge = new LVBridge.LVBridge();
bridge.ConnectSharedMemory();
bridge.Write(new LVEmsSignal { amplitude = 100, frequency = 60, phase = 90, DC = 5 }, 0);
LVEmsSignal signal = bridge.Read(0);
Console.WriteLine($"{signal.amplitude} {signal.frequency} {signal.phase} {signal.DC} {signal.min} {signal.max}");
bridge.Disconnect();
