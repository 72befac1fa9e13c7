/*
 * Lists the commands that the poller sends to SmartLog devices through ipf.sockSR, and turns a
 * command name back into its enum value.
 */
using System;
using System.Data.SqlClient;

namespace FENROVO
{
    public class ccDataTypes
    {
        public enum ipCMD
        {
            /// <summary>
            /// none is the value stringToIPCMD returns when no command name matches.
            /// </summary>
            none,
            apiv6,
            appClose,
            appPath,
            debugTXCreate,
            deletelogs,
            disable,
            disableMessage,
            enable,
            factoryStart,
            factorySetup,
            fileAppend,
            fileAppendEnd,
            fileChecksum,
            fileDelete,
            fileGet,
            fileGetNext,
            fileList,
            fileSync,
            footPlateVer,
            idSyncGet,
            idSyncSet,
            idSyncDeleteGet,
            idSyncDeleteSet,
            ipv6,
            logCounts,
            logDates,
            logGet,
            logGetNext,
            opacget,
            opacset,
            opacunknownget,
            opacunknownset,
            prefGetSLP,
            prefGetXi,
            prefSetXi,
            prefUpdateAll,
            prefUpdateAllFactory,
            prefUpdateOne,
            prefUpdateOneFactory,
            prefUpdateOneNoRefresh,
            promptScan,
            restart,
            restartTxListener,
            scanImage,
            screencapturecount,
            screencapturedelete,
            setupsave,
            shutdown,
            snget,
            snset,
            slpPrefString,
            statusinfo,
            statuspref,
            syncGet,
            TH,
            timeget,
            timeset,
            txclearall,
            txcount,
            txcountac,
            txcountESD,
            txcounttc,
            txcountmeter,
            txcounttoday,
            txdel,
            txget,
            txgetlist,
            txstatus,
            txsyncget,
            updateProgram,
            useradd,
            userclear,
            userclearuid,
            userdelete,
            usercount,
            usersget,
            userupdate,
            verfp,
            veros,
            verslp,
            verxi
        }

        /// <summary>
        /// Compares the input with every command name in lower case, so "TXGET" and "txGet" both
        /// give txget and an unknown name gives none. A null input throws at ToLower. The first
        /// match in declaration order wins, which matters only for names that differ just by case.
        /// </summary>
        public ipCMD stringToIPCMD(String pIPCMD)
        {
            foreach (ipCMD c in Enum.GetValues(typeof(ipCMD)))
                if (c.ToString().ToLower() == pIPCMD.ToLower())
                    return c;
            return ipCMD.none;
        }
    }
}
