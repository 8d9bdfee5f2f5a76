/*
 * Keeps a list of doubles in ascending order by placing each added value where a binary search
 * puts it; the constructor and Modify both go through this Add, so every entry path keeps the
 * order.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace SelbeBex.Common
{
    /// <summary>
    /// 一种排序列表
    /// </summary>
    /// <typeparam name="T">泛型</typeparam>
    [Serializable]
    public class DSortedList<T> : List<double>
    {
        /// <summary>
        /// 重写添加方法
        /// </summary>
        /// <param name="item">添加的项</param>
        public new void Add(double item)
        {
            int x;
            x = this.BinarySearch(item);
            try
            {
                // BinarySearch gives the match index, or the complement of the insertion point:
                // for [1, 3] and 2 it returns -2, and ~(-2) gives 1.
                x = x > -1 ? x : ~x;
                this.Insert(x, item);
            }
            catch
            {
                base.Add(item);
            }
        }

        /// <summary>
        /// 对映射后的集合进行修改
        /// </summary>
        /// <param name="item">修改后的项</param>
        /// <param name="index">修改的项在原集合中的索引</param>
        public void Modify(double item,int index)
        {
            // Removing then re-adding moves the changed value to its sorted place.
            this.RemoveAt(index);
            this.Add(item);
        }
        
        /// <summary>
        /// 使用范围初始化动态数值排序列表
        /// </summary>
        /// <param name="collection">初始化的集合</param>
        public DSortedList(IEnumerable<double> collection)
        {
            foreach (double i in collection)
            {
                this.Add(i);
            }
        }

        /// <summary>
        /// 初始化空的动态数值排序列表
        /// </summary>
        public DSortedList()
        {
        }
    }
}
