/*
 * Turns each row into one insert into officeDefaultOption, cells 0 to 13 taken in order as its
 * fourteen columns; the row index is unused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MasterGen
{
    class OfficeDefaultOptionGenerator : Generator
    {
        public OfficeDefaultOptionGenerator(string name) : base(name) { }

        override public void BuildQuery(StringBuilder sb, int index, List<string> items)
        {
    		// All fourteen cells are written raw, without Util.toString.
    		string permissionType = items[0];
	    	string charControl = items[1];
		    string camControl = items[2];
		    string actionEmotion = items[3];
		    string chat = items[4];
		    string voiceChat = items[5];
		    string videoChat = items[6];
		    string web = items[7];
		    string webShare = items[8];
		    string videoPlayer = items[9];
		    string videoPlayerShare = items[10];
		    string spawnType = items[11];
		    string movable = items[12];
		    string selectSeat = items[13];

            // Columns and placeholders {0} to {13} pair by position, so a column added or removed
            // must change the list, the placeholders and the arguments together.
            sb.Append(string.Format("insert into officeDefaultOption ( permissionType, charControl, camControl, actionEmotion, chat, voiceChat, videoChat, web, webShare, videoPlayer, videoPlayerShare, spawnType, movable, selectSeat ) values ( {0},  {1},  {2},  {3},  {4},  {5},  {6},  {7},  {8},  {9},  {10},  {11},  {12},  {13} );", permissionType, charControl, camControl, actionEmotion, chat, voiceChat, videoChat, web, webShare, videoPlayer, videoPlayerShare, spawnType, movable, selectSeat));
        }
    }
}
