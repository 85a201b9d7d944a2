/*
 * Picks a pseudo-random integer from 0 to maxNum minus 1, taking the first four bytes of a fresh
 * GUID modulo maxNum.
 */
using System;

namespace LoveLetterGenerator.Library
{
    public static class App
    {
        /// <summary>
        /// 随机数获取工具
        /// </summary>
        /// <param name="maxNum"></param>
        /// <returns></returns>
        public static int RandomNumber(int maxNum)
        {
            byte[] buffer = Guid.NewGuid().ToByteArray();
            uint iRoot = BitConverter.ToUInt32(buffer, 0);
            return (int)(iRoot % maxNum);
        }

    }
}
