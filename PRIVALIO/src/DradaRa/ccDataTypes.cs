using System;
using System.Linq;

namespace DradaRa
{
    public class ccDataTypes
    {
        // ******** Data Enumerations ********
	    // TCP Server
        public enum ipCMD
        {
             //list alpha order
            none,
            appClose,   //  close the SLP App
            appPath,    //  Returns the SLP App path / directory index 0 = Slp App Path lenth = 1
            debugTXCreate,//creates a sample TX file for testing.
            deletelogs, //  Delete all log files
            disable,    //  disable the server
            disableMessage,//Disable booth message
            enable,     //  enable the server
            factorySetup,//return to factory setup
            fileAppend, //  Append file information to file and return a return result character
            fileAppendEnd,//Does End processing after last filefileAppend command
            fileChecksum,// Returns the file checksum of a file index 0 = path index 1 = file
            fileDelete, //  Deletes a file index 0 = Path
            fileGet,    //  Sends a file to Socket
            fileGetNext,//  Sends (next) part of a file when fileGet is too large
            fileList,   //  returns a list of files   index(0) = path to get the list for
            fileSync,   //  syncs a file with Index(0) = remote path, index(1) = remlte file, index(2) = local path to sync
            footPlateVer,//returns a footplate version
            idSyncGet,  //  returns Idsync - Dont Use
            idSyncSet,  //  Sets Id sync to values supplied
            idSyncDeleteGet,//Dont use
            idSyncDeleteSet,//Dont use
            ipv6,       //  Enable IP V6
            logCounts,  //  get Log Counts
            logDates,   //  get Log Dates
            logGet,     //  get a log file
            logGetNext, //  gets the next part of a log file
            logNextError,
            logNextOk,
            ntp,        //  Sets the NTP IP address
            opacget,    //  gets the opac file       Returns a  opac file
            opacset,    //  sets the opac file       Receives a opac file
            opacunknownget,//gets the unknown file   Returns a  unknownopac file
            opacunknownset,//sets the unkonwn file   Receives a unknown opac file

            // *** revamped SLP Pref Routines
            // Auto Detect the Xi with a delete SLP Prefs after a succsessful Xi communications
            prefGetSLP,// returns all prefs in ccSLPPref Class Packaged as a base 64 string Index(0) = PSX
            prefGetXi, // returns the slpPreferences from the Xi - gets Run Status Slp Pref values from the Xi and updates the PSS class This call will make sure the Xi is on line
            prefSetXi, // intializes the XI with previously sent Prefs from prefSetSLP Split into prefSetDeviceMode,prefSetDeviceConfiguration, prefSetTemperature, prefSetTime, prefSetEventRecord
            prefUpdateAll, // saves and activates all SLP prefs from PSX Strin base64 in Index 0#
            prefUpdateAllFactory,// saves and activates all SLP Prefs with Facory Defaults // assumes psx is up to date
            prefUpdateOne, //index1 = which TCP Command Update 1,3,4 ignored as updated with all at the programming stations // can also be used to update a single pref without updating all
            prefUpdateOneFactory,// saves and activates a single value index[1] with Facory Defaults default is to reload all prefs
            prefUpdateOneNoRefresh,// saves and activates a single value index[1] with value in the class - used during startup to test connection and isSetupComplete
            promptScan,// DB Rescan Hosts File for Dynamic DB Changes
            restart, //Reboot the Linux Machine
            restartTxListener,//restart the Tx Listener
            scanImage,//gets the scan image index(0) = Filename
            screencapturecount,//Gets a count of screen captures
            screencapturedelete,//Deletes all screen captures
            setupsave,//Saves the setup for using our own setup application
            shutdown,//Shut down the Linux Machine
            slpPrefString, //  Returns a slp PrefString in B_64 Format
            snget,      //  gets the Serial Number
            snset,      //  sets the Serial Number
            statusinfo, //  gets a status File
            statuspref, // gets a status Pref File
            syncGet,    //  Checks if files are synced returns list of files that are not in sync
            TH,         //  gets the current Temp/Humidity
            timeget,    //  gets the local time
            timeset,    //  sets the local time index(0) = time
            txclearall, // clears all transaction messages.
            txcount,    //  gets the count of transactions markeri as CountAll
            txcountarchive,//gets the archived count of transactions markeri as CountAll
            txcountac,  //  gets the count of transactions markeri as CountAC
            txcountesd, //  gets the count of transactions markeri as CountESD
            txcounttc,  //  gets the count of transactions markeri as CountTC
            txcountmeter,//Gets the count of transactions markeri as UsageCount
            txcounttoday,//Gets the Count of Transactions is Usage Today
            txdel,      //  delete one or more TX records Index(0) record number, or delimited string of record numbers/none = delte all
            txget,      //  gets one record Index(0) = TxID
            txgetlist,  //  gets a list of Tx 
            txgetlistarchive,//Gets a list of archived Tx
            txstatus,   //  gets the current Txmessages.txt-Status
            txsyncget,  //  get TX Sync
            updateProgram,//Index(0)= fileName in update directory index(1)= md5 checksum
            useradd,    //  add a new user
            userclear,  //  clear all users
            userclearuid,//Clears the userID for one user
            userdelete, //  deletes a user
            usercount,  //  gets the count of users
            usersget,   //  gets a list of users
            userupdate, //  updates a user
            verfp,      //  Gets the  Foot Plate version
            veros,      //  Gets the  OS version
            verslp,     //  Gets the SLP version number
            verxi       //  Gets the  Xi version
        };

        public ccDataTypes.ipCMD stringToIPCMD(string pIPCMD)
        {
            foreach (ccDataTypes.ipCMD wIPCMD in Enum.GetValues(typeof(ccDataTypes.ipCMD)))
            {
                if (wIPCMD.ToString().ToLower() == pIPCMD.ToLower())
                    return wIPCMD;
            }
            return ccDataTypes.ipCMD.none;
        }
    }
}
