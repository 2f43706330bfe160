/*
 * Message that carries two center IP strings, a port, a patch version and a list of GamePatchFile
 * entries, serialized in that order after the base fields. The list starts empty and is replaced
 * by what sObjArray returns.
 */
using System;
using System.Collections.Generic;
using com.jalneza.selnero.common;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.update
{
    //鑾峰彇鏇存柊鏂囦欢鍒楄〃缁撴灉
    public class GetPatchFileListAckMsg :
        NetMsgBase
    {

        public String centerTelecomIP = "";
        public String centerUnicomIP = "";
        public int centerPort = 0;
        public int patchVersion = 0;
        public List<GamePatchFile> files = new List<GamePatchFile>();


        public GetPatchFileListAckMsg() {
            // This command lies in the update range, so processMsg sends it to updateMsgProcess.
            msgCMD = 11665410;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar) {
            base.serialize(ar);

            centerTelecomIP = ar.sString(centerTelecomIP);
            centerUnicomIP = ar.sString(centerUnicomIP);
            centerPort = ar.sInt(centerPort);
            patchVersion = ar.sInt(patchVersion);
            // The cast needs sObjArray to return a List<GamePatchFile> or null; any other type
            // throws InvalidCastException here.
            files = (List<GamePatchFile>)ar.sObjArray(files);
        }

    }
}
