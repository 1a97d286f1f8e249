// Stand-in for FTD2XX_NET.dll, the FTDI USB driver through which the iLock licence dongle is reached (a device).
// No dongle is attached here: the count reports 0 devices (FT_OK); opening, setting up, reading and writing
// report an error status. Nothing throws. Only the members src/velmeTix/Class_Licenca.cs calls.
namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS { FT_OK = 0, FT_DEVICE_NOT_FOUND = 2, FT_DEVICE_NOT_OPENED = 3, FT_IO_ERROR = 4 }

        public class FT_FLOW_CONTROL { public const ushort FT_FLOW_RTS_CTS = 0x0100; }

        public class FT_DEVICE_INFO_NODE
        {
            public uint Flags, Type, ID, LocId;
            public string SerialNumber = "", Description = "";
        }

        const FT_STATUS FECHADO = FT_STATUS.FT_DEVICE_NOT_OPENED;

        public FT_STATUS GetNumberOfDevices(ref uint quantidade) { quantidade = 0; return FT_STATUS.FT_OK; }
        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] lista) { return FT_STATUS.FT_OK; }
        public FT_STATUS OpenBySerialNumber(string serial) { return FT_STATUS.FT_DEVICE_NOT_FOUND; }
        public FT_STATUS SetBaudRate(uint velocidade) { return FECHADO; }
        public FT_STATUS SetDataCharacteristics(byte bits, byte stop, byte paridade) { return FECHADO; }
        public FT_STATUS SetFlowControl(ushort controle, byte xon, byte xoff) { return FECHADO; }
        public FT_STATUS SetTimeouts(uint leitura, uint escrita) { return FECHADO; }
        public FT_STATUS Write(string dados, int tamanho, ref uint escritos) { escritos = 0; return FECHADO; }
        public FT_STATUS GetRxBytesAvailable(ref uint disponiveis) { disponiveis = 0; return FECHADO; }
        public FT_STATUS Read(out string dados, uint tamanho, ref uint lidos) { dados = ""; lidos = 0; return FECHADO; }
        public FT_STATUS Close() { return FECHADO; }
    }
}
