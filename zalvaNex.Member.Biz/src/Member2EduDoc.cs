using System;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// A member's education classes. The couple reports create one beside their MemberDoc.
    /// </summary>
    public class Member2EduDoc : Base
    {
        public Member2EduDoc() { }
    }
}
