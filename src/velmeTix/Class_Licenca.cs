/*
 * Checks the program's license against a USB hardware key reached through the FTDI D2XX driver,
 * and stores the result in shared static fields of Variaveis_Globais: LICENCA_VALIDADA,
 * SERIAL_iLOCK, SERIAL_iLOCK_V2, DATA_INSTALACAO, DATA_VALIDADE and STATUS_iLOCK.
 * Verifica_Licenciamento chooses a path by the length of the stored CPU_ID setting. Shorter values
 * lead to device discovery and a read of block 1. Longer values are parsed by Retira_Datas_V2 and
 * matched against Class_Licenca2.Value(). Each device exchange opens the device, sets 9600 baud, 8
 * data bits, one stop bit, no parity, RTS/CTS and 2 s timeouts, sends a framed command with
 * USB_Envia, waits 200 ms, then reads with USB_Recebe, closing the device on each failure.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using FTD2XX_NET;
using quaroNix;
namespace velmeTix {
    public class Class_Licenca {

        /// <summary>
        /// Filled by Descobre_iLock_Sem_Serial; the grid rows built there point back into this
        /// array through their Index cell.
        /// </summary>
        FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList;  // lista de dispositivos FTDI

        /// <summary>
        /// Countdown of idle polls in USB_Recebe; it is reset to CTE_TIMEOUT on entry and whenever
        /// bytes arrive.
        /// </summary>
        int TIMEOUT;
        /// <summary>
        /// Command code for a block read; USB_Envia compares CMDO against it to choose the frame.
        /// </summary>
        private const string LE_BLOCO = "1";
        /// <summary>
        /// Command code for a block write; its frame carries the data, while the read frame does
        /// not.
        /// </summary>
        private const string ESCREVE_BLOCO = "2";
        /// <summary>
        /// 40 idle polls of 200 ms each give roughly 8 seconds without data before USB_Recebe
        /// returns FT_IO_ERROR.
        /// </summary>
        private const int CTE_TIMEOUT = 40;
        /// <summary>
        /// Indexed by character code 0–31; USB_Recebe only acts on STX (2) and ETX (3) and drops
        /// the other control characters.
        /// </summary>
        private string[] LowNames = new string[] {
            "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "HT", "LF", "VT", "FF", "CR", "SO", "SI",
            "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US" };

        /// <summary>
        /// Resets the globals first, so any path that does not reach a success branch leaves the
        /// license unvalidated; the out value is "CONECTADO" or "NAO_CONECTADO".
        /// </summary>
        public void Verifica_Licenciamento(out string ILOCK_CONECTADO) {
            Variaveis_Globais.LICENCA_VALIDADA = false;
            Variaveis_Globais.SERIAL_iLOCK = "";
            ILOCK_CONECTADO = "NAO_CONECTADO";
            string SERIAL = "";
            int int_BLOCO = 0;
            string CPU_ID = Save_Get_Settings.GetSetting("quaroNix", "CPU_ID", "");
            // Under 44 characters means the old format; the default "" has length 0, so a machine
            // with no stored value goes to device discovery.
            if (CPU_ID.Length < 44) {          // formato do iLock antigo
                // On success CPU_ID is overwritten with the content of block 1 of the key that
                // answered the identity query.
                if (Descobre_iLock_Sem_Serial(out SERIAL, out CPU_ID, 1)) {    // pegar o numero de Serie do iLOCK
                    ILOCK_CONECTADO = "CONECTADO";
                    Save_Get_Settings.SaveSetting("quaroNix", "iLock", SERIAL);
                    // Retira_Datas either parses the dates found in the block or, if the block has
                    // no "iPDVNF" marker, writes and verifies a fresh record.
                    if (Retira_Datas(CPU_ID, SERIAL))
                    {
                        Variaveis_Globais.LICENCA_VALIDADA = true;
                        Variaveis_Globais.SERIAL_iLOCK = SERIAL;
                        Variaveis_Globais.SERIAL_iLOCK_V2 = Class_Licenca2.Value();
                    }
                } else {
                    // When no key answers, the stored setting is parsed with the V2 layout, which
                    // fills the date globals; LICENCA_VALIDADA stays false on this path.
                    ILOCK_CONECTADO = "CONECTADO";
                    Variaveis_Globais.LICENCA_VALIDADA = false;
                    Variaveis_Globais.SERIAL_iLOCK = Class_Licenca2.Value();
                    Variaveis_Globais.SERIAL_iLOCK_V2 = Variaveis_Globais.SERIAL_iLOCK;
                    if (Retira_Datas_V2(CPU_ID, out SERIAL, out int_BLOCO)) {
                        Variaveis_Globais.LICENCA_VALIDADA = false;
                        Variaveis_Globais.SERIAL_iLOCK = Class_Licenca2.Value();
                    }
                }
            } else {                                                                     // formato do iLock novo
                ILOCK_CONECTADO = "CONECTADO";
                bool Chave_Cript = Retira_Datas_V2(CPU_ID, out SERIAL, out int_BLOCO);                  // traz o CRYPT de data, e o 'SERIAL' aponta qual iLOCK deve estar conectado
                Variaveis_Globais.SERIAL_iLOCK = Class_Licenca2.Value();
                Variaveis_Globais.SERIAL_iLOCK_V2 = Variaveis_Globais.SERIAL_iLOCK;
                // All three must hold: the record parsed, its embedded serial equals
                // Class_Licenca2.Value(), and its block field is 1; the date globals are already
                // set by the parser either way.
                if ((Chave_Cript) && (SERIAL == Variaveis_Globais.SERIAL_iLOCK) && (int_BLOCO == 1)) {
                    Variaveis_Globais.LICENCA_VALIDADA = true;
                } else
                    Variaveis_Globais.LICENCA_VALIDADA = false;
            }
        }

        /// <summary>
        /// Both dates are formatted with ToShortDateString, so they follow the current culture, and
        /// are encrypted with the same Class_Crypt arguments the parsers use to decrypt; changing
        /// any argument here makes existing records unreadable.
        /// </summary>
        private void Monta_Crypt(DateTime INSTALACAO, DateTime VALIDADE, out string SAIDA) {
            string c_1 = Class_Crypt.Encrypt(INSTALACAO.ToShortDateString(), "<PASSPHRASE>", "<SALT>", "SHA1", 2, "IV_PLACEHOLDER16", 256);
            string c_2 = Class_Crypt.Encrypt(VALIDADE.ToShortDateString(), "<PASSPHRASE>", "<SALT>", "SHA1", 2, "IV_PLACEHOLDER16", 256);
            // Eight characters selects the old layout "iPDVNF:1:<inst>:<valid>:"; anything else
            // prefixes SERIAL_iLOCK_V2 and a colon, so the globals must be set before this is
            // called. The trailing colon is required because the parsers find the end of the last
            // field by the next ':'.
            if (Variaveis_Globais.SERIAL_iLOCK.Length == 8) {
                SAIDA = "iPDVNF:" + (1).ToString() + ":" + c_1 + ":" + c_2 + ":";
            } else {
                SAIDA = Variaveis_Globais.SERIAL_iLOCK_V2 + ":iPDVNF:" + (1).ToString() + ":" + c_1 + ":" + c_2 + ":";
            }
        }

        /// <summary>
        /// Two cases. With no "iPDVNF" marker, a new record dated now is written to block 1 of the
        /// key SERIAL and read back, and the dates are stored only if the read text equals it. With
        /// the marker, colon-separated fields are parsed and decrypted, and any exception, such as
        /// a missing colon, a bad cipher text or an unparseable date, returns false.
        /// </summary>
        private bool Retira_Datas(string CRYPT, string SERIAL) {
            if (CRYPT.IndexOf("iPDVNF", 0) == -1) {
                Variaveis_Globais.STATUS_iLOCK = "PRIMEIRA_INSTALACAO";
                string SAIDA;
                DateTime INSTALACAO = DateTime.Now;              // vai ser gravado a primeira vez
                // Validity equals installation, so a first install starts already at its validity
                // date.
                DateTime VALIDADE = INSTALACAO;
                Monta_Crypt(INSTALACAO, VALIDADE, out SAIDA);
                string str = "";
                FTDI ftdi = new FTDI();

                if (ftdi.OpenBySerialNumber(SERIAL) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                if (ftdi.SetBaudRate(9600) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                if (ftdi.SetDataCharacteristics(8, 0, 0) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                if (ftdi.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_RTS_CTS, 0x11, 0x13) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                if (ftdi.SetTimeouts(2000, 2000) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                // ToString("X") renders the block number in hexadecimal; block 1 is "1", and block
                // 10 would be "A".
                string BLOCO = (1).ToString("X");  // hexadecimal ... converte o bloco decimal para HEXA para ser enviado para o HEXA
                if (USB_Envia(ESCREVE_BLOCO, BLOCO, SAIDA, ftdi) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }
                // Gives the device time to process the write before polling for its reply.
                System.Threading.Thread.Sleep(200);
                
                if (USB_Recebe(out str, ftdi) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                if (String.Compare(str, "ERRO") == 0) {                         // ERRO ao executar a operacao.
                    ftdi.Close();
                    return false;
                }

                // A read frame ignores DADOS and sends only a space after the block, so "   " is
                // filler.
                if (USB_Envia(LE_BLOCO, BLOCO,"   ", ftdi) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }
                System.Threading.Thread.Sleep(200);

                if (USB_Recebe(out str, ftdi) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }
                // Closed before the comparison so the device is released on both outcomes.
                ftdi.Close();

                if (String.Compare(str, SAIDA) != 0) {
                    return false;
                }
                Variaveis_Globais.DATA_INSTALACAO = INSTALACAO;
                Variaveis_Globais.DATA_VALIDADE = VALIDADE;
                return true;
            }
            try {
                Variaveis_Globais.STATUS_iLOCK = "JA_EXISTIA";
                // Example "iPDVNF:1:AAA:BBB:" puts colons at 6, 8, 12 and 16, so the fields are
                // "iPDVNF", "1", "AAA" and "BBB". This parsing assumes neither encrypted field
                // contains a colon.
                int SPT = CRYPT.IndexOf(":", 0);
                int NS = CRYPT.IndexOf(":", SPT + 1);
                int xINSTALACAO = CRYPT.IndexOf(":", NS + 1);
                int xVALIDADE = CRYPT.IndexOf(":", xINSTALACAO + 1);

                string iPDV_NF = CRYPT.Substring(0, SPT);
                string VERSAO = CRYPT.Substring(SPT + 1, NS - SPT - 1);
                string DATA_INSTALACAO = CRYPT.Substring(NS + 1, xINSTALACAO - NS - 1);
                string VALIDADE_ATE = CRYPT.Substring(xINSTALACAO + 1, xVALIDADE - xINSTALACAO - 1);
                DATA_INSTALACAO = Class_Crypt.Decrypt(DATA_INSTALACAO, "<PASSPHRASE>", "<SALT>", "SHA1", 2, "IV_PLACEHOLDER16", 256);
                VALIDADE_ATE = Class_Crypt.Decrypt(VALIDADE_ATE, "<PASSPHRASE>", "<SALT>", "SHA1", 2, "IV_PLACEHOLDER16", 256);

                // Convert.ToDateTime uses the current culture, which must match the one that
                // produced ToShortDateString in Monta_Crypt.
                Variaveis_Globais.DATA_INSTALACAO = Convert.ToDateTime(DATA_INSTALACAO);
                Variaveis_Globais.DATA_VALIDADE = Convert.ToDateTime(VALIDADE_ATE);
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Parses the new layout "&lt;serial&gt;:iPDVNF:&lt;block&gt;:&lt;inst&gt;:&lt;valid&gt;:".
        /// Without the marker it only sets both date globals to now and returns true with SERIAL ""
        /// and BLOCO 0, which fails the block == 1 check in Verifica_Licenciamento.
        /// </summary>
        private bool Retira_Datas_V2(string CRYPT, out string SERIAL, out int BLOCO) {
            int spt = CRYPT.IndexOf("iPDVNF", 0);
            // Defaults assigned first so the out values are set on every return, including the
            // catch.
            SERIAL = "";
            BLOCO = 0;
            if (spt == -1) {
                Variaveis_Globais.STATUS_iLOCK = "PRIMEIRA_INSTALACAO";
                string SAIDA;
                DateTime INSTALACAO = DateTime.Now;
                DateTime VALIDADE = INSTALACAO;
                Monta_Crypt(INSTALACAO, VALIDADE, out SAIDA);
                Variaveis_Globais.DATA_INSTALACAO = INSTALACAO;
                Variaveis_Globais.DATA_VALIDADE = VALIDADE;
                return true;
            }

            try {
                Variaveis_Globais.STATUS_iLOCK = "JA_EXISTIA";
                // Example "S:iPDVNF:1:AAA:BBB:" puts colons at 1, 8, 10, 14 and 18, giving serial
                // "S", marker "iPDVNF", block "1", and date fields "AAA" and "BBB".
                int SPT = CRYPT.IndexOf(":", 0);
                int NS = CRYPT.IndexOf(":", SPT + 1);
                int xBLOCO = CRYPT.IndexOf(":", NS + 1);
                int xDATA_INSTALACAO = CRYPT.IndexOf(":", xBLOCO + 1);
                int xVALIDADE = CRYPT.IndexOf(":", xDATA_INSTALACAO + 1);

                SERIAL = CRYPT.Substring(0, SPT);
                string iPDV_NF = CRYPT.Substring(SPT + 1, NS - SPT - 1);
                string BLOCO_TXT = CRYPT.Substring(NS + 1, xBLOCO - NS - 1);
                // A non-numeric block field throws here and the catch returns false.
                BLOCO = Convert.ToInt32(BLOCO_TXT);
                string DATA_INSTALACAO = CRYPT.Substring(xBLOCO + 1, xDATA_INSTALACAO - xBLOCO - 1);
                string VALIDADE_ATE = CRYPT.Substring(xDATA_INSTALACAO + 1, xVALIDADE - xDATA_INSTALACAO - 1);
                DATA_INSTALACAO = Class_Crypt.Decrypt(DATA_INSTALACAO, "<PASSPHRASE>", "<SALT>", "SHA1", 2, "IV_PLACEHOLDER16", 256);
                VALIDADE_ATE = Class_Crypt.Decrypt(VALIDADE_ATE, "<PASSPHRASE>", "<SALT>", "SHA1", 2, "IV_PLACEHOLDER16", 256);

                Variaveis_Globais.DATA_INSTALACAO = Convert.ToDateTime(DATA_INSTALACAO);
                Variaveis_Globais.DATA_VALIDADE = Convert.ToDateTime(VALIDADE_ATE);
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Keeps the stored installation date and replaces only the validity date. Whether the
        /// record gets the serial prefix depends on SERIAL_iLOCK's length inside Monta_Crypt, not
        /// on the SERIAL argument. The validity and license globals change only when the method
        /// reaches its end.
        /// </summary>
        public bool Grava_Nova_Data_Validacao(string SERIAL, DateTime NOVA_DATA) {
            string SAIDA;
            Monta_Crypt(Variaveis_Globais.DATA_INSTALACAO, NOVA_DATA, out SAIDA);

            // A 39-character serial stores the record in the CPU_ID setting; any other length
            // writes it to block 1 of the key with that serial and reads it back.
            if (SERIAL.Length == 39) {
                Save_Get_Settings.SaveSetting("quaroNix", "CPU_ID", SAIDA);
            } else {
                string str = "";
                FTDI ftdi = new FTDI();

                if (ftdi.OpenBySerialNumber(SERIAL) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                if (ftdi.SetBaudRate(9600) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                if (ftdi.SetDataCharacteristics(8, 0, 0) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                if (ftdi.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_RTS_CTS, 0x11, 0x13) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                if (ftdi.SetTimeouts(2000, 2000) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                string BLOCO = (1).ToString("X");  // hexadecimal ... converte o bloco decimal para HEXA para ser enviado para o HEXA

                if (USB_Envia(ESCREVE_BLOCO, BLOCO, SAIDA, ftdi) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                System.Threading.Thread.Sleep(200);
                if (USB_Recebe(out str, ftdi) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }

                if (String.Compare(str, "ERRO") == 0) {                         // ERRO ao executar a operacao.
                    ftdi.Close();
                    return false;
                }

                if (USB_Envia(LE_BLOCO, BLOCO, "   ", ftdi) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }
                System.Threading.Thread.Sleep(200);
                if (USB_Recebe(out str, ftdi) != FTDI.FT_STATUS.FT_OK) {
                    ftdi.Close();
                    return false;
                }
                ftdi.Close();
                if (String.Compare(str, SAIDA) != 0) {
                    return false;
                }
            }
            Variaveis_Globais.DATA_VALIDADE = NOVA_DATA;
            Variaveis_Globais.LICENCA_VALIDADA = true;
            return true;
        }

        /// <summary>
        /// Device info is loaded into an off-screen DataGridView that only serves as a table. The
        /// first row decides the outcome: a "lordaFen iHardLock" reply breaks out with the device
        /// still open, and any other reply closes it and returns false. Block BLOCO is then read
        /// from the open device.
        /// </summary>
        private bool Descobre_iLock_Sem_Serial(out string N_SERIAL, out string CRYPT, int BLOCO) {
            DataGridView dataGridViewPortas = new DataGridView();
            // Set up the DataGridView.
            dataGridViewPortas.ColumnCount = 7;
            dataGridViewPortas.Columns[0].Name = "Index";
            dataGridViewPortas.Columns[1].Name = "Flags";
            dataGridViewPortas.Columns[2].Name = "Type";
            dataGridViewPortas.Columns[3].Name = "ID";
            dataGridViewPortas.Columns[4].Name = "Locat";
            dataGridViewPortas.Columns[5].Name = "Serial";
            dataGridViewPortas.Columns[6].Name = "Description";
            // Cleared up front so callers get empty strings on every failure path.
            N_SERIAL = CRYPT = "";
            dataGridViewPortas.Rows.Clear();
            UInt32 ftdiDeviceCount = 0;
            FTDI ftdi = new FTDI();
            // Determina o Numero de Dispositivos FTDI conectados
            FTDI.FT_STATUS ftStatus = ftdi.GetNumberOfDevices(ref ftdiDeviceCount);
            if (ftStatus != FTDI.FT_STATUS.FT_OK) {
                return false;
            }
            // With no device attached, Verifica_Licenciamento falls back to parsing the stored
            // setting.
            if (ftdiDeviceCount == 0) {                     // Nenhum dispositivo conectado.
                return false;
            }
            // Pegar a lista de dispositivos conectados
            ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];
            // Recuperar Informacoes de cada Dispositivo Conectado
            ftStatus = ftdi.GetDeviceList(ftdiDeviceList);
            if (ftStatus == FTDI.FT_STATUS.FT_OK) {
                for (UInt32 i = 0; i < ftdiDeviceCount; i++) { // adicionar a tabela o item encontrado
                    dataGridViewPortas.Rows.Add(new object[] {
                        i.ToString(),
                        String.Format("{0:x}", ftdiDeviceList[i].Flags),
                        ftdiDeviceList[i].Type.ToString(),
                        String.Format("{0:x}", ftdiDeviceList[i].ID),
                        String.Format("{0:x}", ftdiDeviceList[i].LocId),
                        ftdiDeviceList[i].SerialNumber.ToString(),
                        ftdiDeviceList[i].Description.ToString()});
                }
            }
            string SERIAL = "";
            if (dataGridViewPortas.Rows.Count > 0) {
                foreach (DataGridViewRow row in dataGridViewPortas.Rows) {
                    string str = "";
                    // The Index cell maps the row back to its position in ftdiDeviceList.
                    int xxx = Convert.ToInt32(row.Cells["Index"].Value.ToString());
                    SERIAL = ftdiDeviceList[xxx].SerialNumber;
                    if (ftdi.OpenBySerialNumber(ftdiDeviceList[xxx].SerialNumber) != FTDI.FT_STATUS.FT_OK) {
                        ftdi.Close(); return false;
                    }
                    if (ftdi.SetBaudRate(9600) != FTDI.FT_STATUS.FT_OK) {
                        ftdi.Close(); return false;
                    }
                    if (ftdi.SetDataCharacteristics(8, 0, 0) != FTDI.FT_STATUS.FT_OK) {
                        ftdi.Close(); return false;
                    }
                    if (ftdi.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_RTS_CTS, 0x11, 0x13) != FTDI.FT_STATUS.FT_OK) {
                        ftdi.Close(); return false;
                    }
                    if (ftdi.SetTimeouts(2000, 2000) != FTDI.FT_STATUS.FT_OK) {
                        ftdi.Close(); return false;
                    }
                    // "QUEM_ES" matches neither command constant, so USB_Envia sends the identity
                    // frame STX ENQ ETX.
                    if (USB_Envia("QUEM_ES", "1", "   ", ftdi) != FTDI.FT_STATUS.FT_OK) {
                        ftdi.Close(); return false;
                    }
                    System.Threading.Thread.Sleep(200);
                    if (USB_Recebe(out str, ftdi) != FTDI.FT_STATUS.FT_OK) {
                        ftdi.Close(); return false;
                    }
                    if (String.Compare(str, "lordaFen iHardLock") == 0) break; else { ftdi.Close(); return false; }
                }
            }

            // Hexadecimal block number, matching the form USB_Envia puts in the read frame.
            string BLOCO_LEITURA = BLOCO.ToString("X");                                 // converter para hexa para poder ler o bloco certo
            if (USB_Envia(LE_BLOCO, BLOCO_LEITURA, "   ", ftdi) != FTDI.FT_STATUS.FT_OK) {
                ftdi.Close(); return false;
            }
            System.Threading.Thread.Sleep(200);
            if (USB_Recebe(out CRYPT, ftdi) != FTDI.FT_STATUS.FT_OK) {
                ftdi.Close(); return false;
            }
            ftdi.Close();
            // The serial is returned only after the block read succeeds.
            N_SERIAL = SERIAL;
            return true;
        }

        /// <summary>
        /// Runs the same open, configure and identity handshake on a key whose serial is known,
        /// then returns the text of block BLOCO in CRYPT.
        /// </summary>
        private bool Descobre_iLock_Com_Serial(out string CRYPT, int BLOCO, string SERIAL_iLOCK) {
            FTDI ftdi = new FTDI();
            CRYPT = "";

            if (ftdi.OpenBySerialNumber(SERIAL_iLOCK) != FTDI.FT_STATUS.FT_OK) {
                ftdi.Close(); return false;
            }
            if (ftdi.SetBaudRate(9600) != FTDI.FT_STATUS.FT_OK) {
                ftdi.Close(); return false;
            }
            if (ftdi.SetDataCharacteristics(8, 0, 0) != FTDI.FT_STATUS.FT_OK) {
                ftdi.Close(); return false;
            }
            if (ftdi.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_RTS_CTS, 0x11, 0x13) != FTDI.FT_STATUS.FT_OK) {
                ftdi.Close(); return false;
            }
            if (ftdi.SetTimeouts(2000, 2000) != FTDI.FT_STATUS.FT_OK) {
                ftdi.Close(); return false;
            }
            if (USB_Envia("QUEM_ES", "1", "   ", ftdi) != FTDI.FT_STATUS.FT_OK) {
                ftdi.Close(); return false;
            }
            System.Threading.Thread.Sleep(200);
            string str = "";
            if (USB_Recebe(out str, ftdi) != FTDI.FT_STATUS.FT_OK) {
                ftdi.Close(); return false;
            }
            if (String.Compare(str, "lordaFen iHardLock") != 0) {
                ftdi.Close(); return false;
            }

            string BLOCO_LEITURA = BLOCO.ToString("X");                                 // converter para hexa para poder ler o bloco certo
            if (USB_Envia(LE_BLOCO, BLOCO_LEITURA, "   ", ftdi) != FTDI.FT_STATUS.FT_OK) {
                ftdi.Close(); return false;
            }
            System.Threading.Thread.Sleep(200);
            if (USB_Recebe(out CRYPT, ftdi) != FTDI.FT_STATUS.FT_OK) {
                ftdi.Close(); return false;
            }
            ftdi.Close();

            return true;
        }

        /// <summary>
        /// Read frames are STX "1" &lt;block&gt; space ETX, so block 1 gives five characters. Write
        /// frames are STX "2" &lt;block&gt; &lt;data&gt; ETX. Any other command sends STX ENQ ETX.
        /// The result is the driver's Write status.
        /// </summary>
        private FTDI.FT_STATUS USB_Envia(string CMDO, string BLOCO, string DADOS, FTD2XX_NET.FTDI myFtdiDevice) {
            string ENVIO = "";
            if (CMDO == LE_BLOCO) {                                                    // le o bloco
                ENVIO = Chr(2) + "1" + BLOCO + " " + Chr(3);
            } else
                if (CMDO == ESCREVE_BLOCO) {                                           // escreve no bloco
                ENVIO = Chr(2) + "2" + BLOCO + DADOS + Chr(3);
            } else {
                // ToString() is needed because char + char yields an int in C#; with a string
                // first, the later + operators concatenate.
                ENVIO = Chr(2).ToString() + Chr(5) + Chr(3);
            }


            UInt32 numBytesWritten = 0;
            return myFtdiDevice.Write(ENVIO, ENVIO.Length, ref numBytesWritten);

        }

        /// <summary>
        /// Polls the receive queue, calling DoEvents so the UI stays responsive. Each arrival is
        /// appended to TemporarioUSB and the whole text is rescanned. STX restarts the buffer,
        /// other control characters are dropped, and ETX appends a NUL and returns. The content
        /// before ETX must stay under 400 characters to fit ACCUM.
        /// </summary>
        private FTDI.FT_STATUS USB_Recebe(out string BUFF, FTD2XX_NET.FTDI myFtdiDevice) {
            FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
            UInt32 numBytesAvailable = 0, numBytesBuffer = 0;
            string TextoUSB = "", TemporarioUSB = "";
            char[] ACCUM = new char[400];             // IMPORTANTE: Só vai receber 400 de dados
            BUFF = "";
            TIMEOUT = CTE_TIMEOUT;

            // pausa PARA AGUARDAR A RESPOSTA DO USB
            while (TIMEOUT > 0) {
                Application.DoEvents();
                ftStatus = myFtdiDevice.GetRxBytesAvailable(ref numBytesAvailable);
                if ((ftStatus) != FTDI.FT_STATUS.FT_OK) {
                    return ftStatus;
                }

                if (numBytesAvailable > 0) {
                    TIMEOUT = CTE_TIMEOUT;
                    ftStatus = myFtdiDevice.Read(out TextoUSB, numBytesAvailable, ref numBytesBuffer);
                    if (ftStatus != FTDI.FT_STATUS.FT_OK) {
                        return ftStatus;
                    }
                    TemporarioUSB += TextoUSB;
                    int acNdx = 0;
                    // The whole accumulated text is rescanned because a reply can arrive in
                    // pieces; an STX at its start resets the index, so the rebuilt message is not
                    // doubled.
                    foreach (char ch in TemporarioUSB) { // REtirar os caracteres indesejaveis
                        if (ch < 32) {
                            // control character
                            string name = LowNames[(int)ch];
                            if (name == "STX") {
                                acNdx = 0;
                            }
                            if (name == "ETX") {
                                ACCUM[acNdx++] = (char)0;
                                // BUFF is built from the whole 400-element array, so it also
                                // contains the NUL and the unused elements after it.
                                BUFF = new string(ACCUM);
                                return FTDI.FT_STATUS.FT_OK;
                            }
                        } else {
                            ACCUM[acNdx++] = ch;
                        }
                    }
                } else {
                    // Only idle polls count down; any arrival restores the full 40 polls.
                    System.Threading.Thread.Sleep(200);
                    TIMEOUT--;
                }

            }
            return FTDI.FT_STATUS.FT_IO_ERROR;
        }

        /// <summary>
        /// Turns a character code into a char, for example 2 into STX and 3 into ETX.
        /// </summary>
        public char Chr(int codigo) {
            return (char)codigo;
        }
    }
}
