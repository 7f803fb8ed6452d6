/*
 * Builds a three-level permission tree under a made-up root from a string. Entries are separated
 * by ';', and each entry holds three comma-separated 'id|text' pairs. A first- or second-level
 * node is reused when its parent already has a child with the same id. The third level is always
 * added as a new leaf. Each node links to its parent and to its children, so the tree can be
 * walked in both directions.
 */
using System;
using DAL_EF;
using System.Collections.Generic;
using System.Linq;

namespace Domain_DEV.Entity
{
   public class AuthorityNode
    {
       public int Id { get; set; }

       public string Text { get; set; }

       public AuthorityNode FatherNode { get; set; }

       public List<AuthorityNode> SubNodeList { get; set; }

       /// <summary>
       /// 解析权限字符串转换成树节点.
       /// 注意:不支持多根节点
       /// </summary>
       /// <param name="authS"></param>
       /// <returns></returns>
       public static AuthorityNode AnalyticalAuthorityString(string authS)
       {
           // The root has id 0 and no parent, and each first-level node is added as its child.
           AuthorityNode tree = new AuthorityNode(null);
           tree.FatherNode = null;
           tree.Id = 0;
           tree.Text = "根";
           tree.SubNodeList = new List<AuthorityNode>();

           //0|物理,0|共用,10020|液体消毒剂复核|10021|液体消毒剂修改
           List<string> authXS = new List<string>(authS.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
           foreach (var authX in authXS)
           {
               // An entry with fewer than three comma parts throws ArgumentOutOfRangeException. A
               // part without '|' throws IndexOutOfRangeException once its text is read, and a
               // non-numeric id throws FormatException. Any of these ends the whole parse, and
               // parts after the third are ignored.
               List<string> authXNS = new List<string>(authX.Split(new char[] { ',' }));
               AuthorityNode tmpFirstNode;   //第一节点
               AuthorityNode tmpSecondNode;   //第二节点
               AuthorityNode tmpThirdNode;   //第三节点
                //----第一节点----start
               tmpFirstNode = tree.SubNodeList.FirstOrDefault(p => p.Id == Int32.Parse(authXNS[0].Split(new char[] { '|' })[0]));
               if (tmpFirstNode == null)
               {
                   tmpFirstNode = new AuthorityNode(null);
                   tmpFirstNode.Id = Int32.Parse(authXNS[0].Split(new char[] { '|' })[0]);
                   tmpFirstNode.Text = authXNS[0].Split(new char[] { '|' })[1];
                   tmpFirstNode.FatherNode = tree;
                   tmpFirstNode.SubNodeList = new List<AuthorityNode>();
                   tree.SubNodeList.Add(tmpFirstNode);
               }
               //----第一节点----end
               //----第二节点----start
               tmpSecondNode = tmpFirstNode.SubNodeList.FirstOrDefault(p => p.Id == Int32.Parse(authXNS[1].Split(new char[] { '|' })[0]));
               if (tmpSecondNode == null)
               {
                   tmpSecondNode = new AuthorityNode(null);
                   tmpSecondNode.Id = Int32.Parse(authXNS[1].Split(new char[] { '|' })[0]);
                   tmpSecondNode.Text = authXNS[1].Split(new char[] { '|' })[1];
                   tmpSecondNode.FatherNode = tmpFirstNode;
                   tmpSecondNode.SubNodeList = new List<AuthorityNode>();
                   tmpFirstNode.SubNodeList.Add(tmpSecondNode);
               }
               //----第二节点----end

               //----第三节点----start
               tmpThirdNode = new AuthorityNode(null);
               tmpThirdNode.Id = Int32.Parse(authXNS[2].Split(new char[] { '|' })[0]);
               tmpThirdNode.Text = authXNS[2].Split(new char[] { '|' })[1];
               tmpThirdNode.FatherNode = tmpSecondNode;
               // This replaces the constructor's empty list, so code that walks the tree must
               // check for null at leaf level.
               tmpThirdNode.SubNodeList = null;
               tmpSecondNode.SubNodeList.Add(tmpThirdNode);
               //----第三节点----end

           }
           return tree;
       }

       public AuthorityNode(AuthorityNode fatherNode = null)
       {
           this.FatherNode = fatherNode;
           this.SubNodeList = new List<AuthorityNode>();
       }

    }
}
