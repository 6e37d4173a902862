/*
 * Serializable data holders that turn server notice and hot time event messages into client
 * objects. Each NotiInfo is tagged Normal or Emergency according to the constructor that built it.
 */
using System;

namespace NetworkData
{
    [Serializable]
    public class NotiInfo
    {
        /// <summary>
        /// Tells which constructor filled the notice. The player info notice constructor sets
        /// Normal and the emergency notice constructor sets Emergency.
        /// </summary>
        public enum ShowNoticeType
        {
            Normal,
            Emergency,
        }

        public string title;
        public string contents;
        public int start_date;
        public int end_date;
        public int notice_type;
        public int os_type;
        public int cycle_term;
        public bool is_cycle;
        public bool is_reserve;
        /// <summary>
        /// Neither constructor sets is_OKClick or fromLobby, so they start false. is_Show is set to
        /// false explicitly in both constructors.
        /// </summary>
        public bool is_Show;
        public bool is_OKClick;
        public bool fromLobby;
        public ShowNoticeType enumNotice;

        /// <summary>
        /// Leaves every field at its default, so enumNotice is Normal, the enum's first member.
        /// </summary>
        public NotiInfo() { }

        // 접속시, 튜토리얼 진행시 받는 Notice 설정
        public NotiInfo(Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo info)
        {
            contents = info.contents;
            start_date = info.start_date;
            end_date = info.end_date;
            notice_type = info.notice_type;
            os_type = info.os_type;
            cycle_term = info.cycle_term;
            is_cycle = info.is_cycle;
            is_reserve = info.is_reserve;
            is_Show = false;
            enumNotice = NotiInfo.ShowNoticeType.Normal;
        }

        // 긴급 점검 Notice 설정
        public NotiInfo(Mist.Common.EmergencyNoticeInfo info)
        {
            contents = info.contents;
            start_date = 0;
            end_date = 0;
            notice_type = info.notice_type;
            os_type = 0;
            cycle_term = 0;
            is_cycle = false;
            is_reserve = false;
            is_Show = false;
            enumNotice = NotiInfo.ShowNoticeType.Emergency;
        }
    }

    /// <summary>
    /// Client Hot Time Event Infomation
    /// </summary>
    [Serializable]
    public class EventInfo
    {
        public int os_type;
        public int start_time;
        public int end_time;
        public int event_type;
        public int event_param;
        public string title;
        public string contents;

        /// <summary>
        /// Copies all seven fields one to one from the player info event entry. There is no
        /// parameterless constructor, so every instance comes from a server message.
        /// </summary>
        public EventInfo(Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo data)
        {
            os_type = data.os_type;
            start_time = data.start_time;
            end_time = data.end_time;
            event_type = data.event_type;
            event_param = data.event_param;
            title = data.title;
            contents = data.contents;
        }
    }
}
