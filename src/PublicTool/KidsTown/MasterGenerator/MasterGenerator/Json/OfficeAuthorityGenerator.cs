/*
 * Turns each row into one insert into officeAuthority, cells 0 to 14 taken in order as its fifteen
 * columns; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class OfficeAuthorityGenerator : Generator
    {
        public OfficeAuthorityGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		// Every cell is written raw, without Util.toString, so each value appears in the
    		// statement exactly as read from the sheet.
    		string modeType = items[0];
	    	string permissionType = items[1];
		    string chatLock = items[2];
		    string voiceLock = items[3];
		    string videoChatLock = items[4];
		    string webSharePermission = items[5];
		    string kick = items[6];
		    string selectHost = items[7];
		    string selectSubHost = items[8];
		    string selectGuest = items[9];
		    string selectAnnouncer = items[10];
		    string selectListener = items[11];
		    string selectObserver = items[12];
		    string changeRoomInfo = items[13];
		    string closeRoom = items[14];

            // Columns and placeholders {0} to {14} pair by position, so adding a column means
            // changing the list, the placeholders and the arguments together; a row shorter than
            // fifteen cells throws at the indexer.
            sb.Append(string.Format("insert into officeAuthority ( modeType, permissionType, chatLock, voiceLock, videoChatLock, webSharePermission, kick, selectHost, selectSubHost, selectGuest, selectAnnouncer, selectListener, selectObserver, changeRoomInfo, closeRoom ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8},  {9},  {10},  {11},  {12},  {13},  {14} );", modeType, permissionType, chatLock, voiceLock, videoChatLock, webSharePermission, kick, selectHost, selectSubHost, selectGuest, selectAnnouncer, selectListener, selectObserver, changeRoomInfo, closeRoom));
        }
    }
}
